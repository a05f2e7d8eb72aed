using System;
using System.Collections.Generic;

namespace Pass.BamlParser
{
    /// <summary>
    /// A list that raises ItemAdded for each added item while IsObservationEnabled is set.
    /// </summary>
    public class ObservableList<T> : List<T>
    {
        public event EventHandler<ItemAddedArgs<T>> ItemAdded;

        public bool IsObservationEnabled { get; set; }

        public new void Add(T item)
        {
            base.Add(item);
            if (IsObservationEnabled && ItemAdded != null)
            {
                ItemAdded(this, new ItemAddedArgs<T>(item));
            }
        }
    }
}

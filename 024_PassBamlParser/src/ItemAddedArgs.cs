/*
 * Event arguments carrying one added item of any type, set at construction and read-only
 * afterwards.
 */
using System;

namespace Pass.BamlParser
{
	public class ItemAddedArgs<T> : EventArgs
	{
		private T _item;
		public ItemAddedArgs(T item)
		{
			this._item = item;
		}

		public T Item
		{
			get { return _item; }
		}

	}
}

/*
 * Lets a generic dictionary round-trip through runtime serialization by writing its contents as
 * named entries: an ItemCount, an optional Comparer and one ItemN entry per key/value pair. The
 * serialization constructor reads the same layout back. It builds the dictionary with the stored
 * comparer and then re-adds the pairs in index order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace TelneRo.WFControlModel
{
	[Serializable]
	public class SerializableDictionary<TKey, TVal> : Dictionary<TKey, TVal>, ISerializable
	{
		#region Constructors

		public SerializableDictionary() : base() { }
		public SerializableDictionary(IDictionary<TKey, TVal> dictionary) : base(dictionary) { }
		public SerializableDictionary(IEqualityComparer<TKey> comparer) : base(comparer) { }
		public SerializableDictionary(int capacity) : base(capacity) { }
		public SerializableDictionary(IDictionary<TKey, TVal> dictionary, IEqualityComparer<TKey> comparer) : base(dictionary, comparer) { }
		public SerializableDictionary(int capacity, IEqualityComparer<TKey> comparer) : base(capacity, comparer) { }

		/// <summary>
		/// The base is built with the stored comparer before any pair is added, so keys are hashed
		/// and compared under the same equality rules as when they were written.
		/// </summary>
		protected SerializableDictionary(SerializationInfo info, StreamingContext context) : base(GetComparer(info))
		{
			int itemCount = info.GetInt32("ItemCount");
			for (int i = 0; i < itemCount; i++)
			{
				KeyValuePair<TKey, TVal> kvp = (KeyValuePair<TKey, TVal>)info.GetValue(String.Format("Item{0}", i), typeof(KeyValuePair<TKey, TVal>));
				Add(kvp.Key, kvp.Value);
			}
		}

		/// <summary>
		/// This scans the entries instead of asking for Comparer directly, because that entry
		/// exists only for a non-default comparer; a null result makes the base dictionary use
		/// default equality.
		/// </summary>
		private static IEqualityComparer<TKey> GetComparer(SerializationInfo info)
		{
			foreach (SerializationEntry entry in info)
			{
				if (entry.Name == "Comparer")
					return entry.Value as IEqualityComparer<TKey>;
			}
			return null;
		}
		#endregion

		#region ISerializable Members

		[SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("ItemCount", this.Count);
			if (!this.Comparer.Equals(EqualityComparer<TKey>.Default))
				info.AddValue("Comparer", this.Comparer, typeof(IEqualityComparer<TKey>));
			int itemIdx = 0;
			foreach (KeyValuePair<TKey, TVal> kvp in this)
			{
				// Pairs are numbered from 0 in enumeration order, so three pairs give Item0, Item1
				// and Item2, the same names the reading loop asks for.
				info.AddValue(String.Format("Item{0}", itemIdx), kvp, typeof(KeyValuePair<TKey, TVal>));
				itemIdx++;
			}
		}
		#endregion
	}

}

using System;
using System.Collections.Generic;

namespace Parts.AdvancedCollections.DropDictionary
{
	public interface IForgetfulDict
	{
		object this[string method, CompositeKey key] { get; set; }
		bool ContainsKey(string method, CompositeKey key);
	}

	/// <summary>
	/// Values by (method, arguments) that are forgotten after ttl milliseconds, the oldest first
	/// once more than maxSize are held. -1: no limit.
	/// </summary>
	public class ForgetfulDict : IForgetfulDict
	{
		private long maxSize;
		private long ttl;
		private Dictionary<string, Dictionary<CompositeKey, KeyValuePair<DateTime, object>>> dict = new Dictionary<string, Dictionary<CompositeKey, KeyValuePair<DateTime, object>>>();
		private LinkedList<KeyValuePair<string, CompositeKey>> order = new LinkedList<KeyValuePair<string, CompositeKey>>();

		public ForgetfulDict(long maxSize, long ttl)
		{
			this.maxSize = maxSize;
			this.ttl = ttl;
		}

		public object this[string method, CompositeKey key]
		{
			get
			{
				lock (this)
					return ContainsKey(method, key) ? dict[method][key].Value : null;
			}
			set
			{
				lock (this)
				{
					Dictionary<CompositeKey, KeyValuePair<DateTime, object>> d;
					if (!dict.TryGetValue(method, out d))
						dict[method] = d = new Dictionary<CompositeKey, KeyValuePair<DateTime, object>>();
					if (!d.ContainsKey(key))
						order.AddLast(new KeyValuePair<string, CompositeKey>(method, key));
					d[key] = new KeyValuePair<DateTime, object>(DateTime.Now, value);
					while (maxSize >= 0 && order.Count > maxSize)
					{
						dict[order.First.Value.Key].Remove(order.First.Value.Value);
						order.RemoveFirst();
					}
				}
			}
		}

		public bool ContainsKey(string method, CompositeKey key)
		{
			lock (this)
			{
				Dictionary<CompositeKey, KeyValuePair<DateTime, object>> d;
				KeyValuePair<DateTime, object> e;
				if (!dict.TryGetValue(method, out d) || !d.TryGetValue(key, out e))
					return false;
				if (ttl < 0 || (DateTime.Now - e.Key).TotalMilliseconds <= ttl)
					return true;
				d.Remove(key);
				order.Remove(new KeyValuePair<string, CompositeKey>(method, key));
				return false;
			}
		}
	}
}

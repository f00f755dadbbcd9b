using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary ;
using System.Text;

using Parts.AdvancedCollections;

namespace Parts.Store
{
	/// <summary>
	/// Implementation of a persistent save structure. Saves to
	/// a byte store so it will be loose
	/// </summary>
	public class Persist <T>
	{
		static ByteStore byteStore = new ByteStore();

		private static string GetMyKey (string id)
		{
			StringBuilder sb = new StringBuilder();
			if (id == null)
				sb.Append(typeof(T).Name);
			else
				sb.Append(id);
			
			sb.Append(".store");
			
			string key = sb.ToString();
			
			// No null keys!!
			return key;
		}

		public static string Store (string id, T o)
		{
			// Alloc
			BinaryFormatter bf = new BinaryFormatter();
			
			// Create the key
			
			// Put it away
			Parts.AdvancedCollections.Tuple<string,Stream> tup = byteStore.PutTo("persist", GetMyKey(id), true);

			using (tup.Second) {
				// Write the thing
				bf.Serialize(tup.Second, o);
				// Flush it
				tup.Second.Close();
			}
			// Return key
			return GetMyKey(id);
		}
		

		public static string Store (T o)
		{
			return Persist<T>.Store(null,o);
		}
		
		public static T RetrieveByKey (string collection, string key)
		{
			// Do some validation
			if (key == null || key.Length == 0)
				return default(T);
		
			// Alloc
			BinaryFormatter bf = new BinaryFormatter();
			
			// Get the byte store
			Stream stream = byteStore.Get(collection, key);
			
			// Validate
			if (stream == null)
				return default(T);
	
			using (stream) {
				object ret = bf.Deserialize(stream);
				stream.Close();
				return (T)ret;
			}
		}
		
		public static T RetrieveByID (string id)
		{
			string key = GetMyKey(id);
			return RetrieveByKey("persist", key);
		}
		
		public static T Retrieve ()
		{
			return RetrieveByID(null);
		}
	}
}

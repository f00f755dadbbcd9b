/*
 * Adapts a non-generic IEnumerator to IEnumerator<T>: the typed Current casts each element to T,
 * and the other members forward to the wrapped enumerator.
 */
using System.Collections;
using System.Collections.Generic;

namespace Parts.AdvancedCollections
{
	public class NativeListEnumerator<T>: IEnumerator<T>
	{
		public NativeListEnumerator(IEnumerator nativeEnumeratorParameter)
		{
			nativeEnumerator = nativeEnumeratorParameter;
		}

		// IEnumerator.Current
		T IEnumerator<T>.Current
		{
			get
			{
				// Throws InvalidCastException when an element is not a T.
				return (T)nativeEnumerator.Current;
			}
		}

		public void Dispose()
		{
			// Drops the wrapped enumerator, so any later call throws NullReferenceException.
			nativeEnumerator = null;
		}

		public bool MoveNext()
		{
			return nativeEnumerator.MoveNext();
		}

		public void Reset()
		{
			nativeEnumerator.Reset();
		}

#region Implementation of System.Collections.IEnumerator

		public object Current
		{
			get { return nativeEnumerator.Current; }
		}
#endregion

		private IEnumerator nativeEnumerator;
	}
}

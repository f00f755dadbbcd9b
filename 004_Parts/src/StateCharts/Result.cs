using System.Collections;

namespace Parts.StateCharts
{
	/// <summary>A truth value, with room for extra values by key.</summary>
	public class Result : IResult
	{
		public static readonly Result True = new Result(true);

		private bool _val;
		private Hashtable _values = new Hashtable();

		public Result(bool val)
		{
			_val = val;
		}

		public bool Val
		{
			get { return _val; }
		}

		public object this[object key]
		{
			get { return _values[key]; }
			set { _values[key] = value; }
		}
	}
}

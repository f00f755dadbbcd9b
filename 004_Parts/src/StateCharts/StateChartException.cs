using System;

namespace Parts.StateCharts
{
	public class StateChartException : Exception
	{
		public StateChartException(string msg) : base(msg) {}

		public static void Assert(bool cond, string msg)
		{
			if (!cond) throw new StateChartException(msg);
		}

		public static void Assert(bool cond, StateTrace trace, string msg)
		{
			if (!cond) throw new StateChartException(msg + " (after " + trace + ")");
		}
	}
}

using System.Reflection;


namespace Parts.Intercept.Factory.Gen
{
	using System.Collections;
	
	
	
	/// <summary>
	/// Maps a proxy method to the methods it overrides.
	/// </summary>
	public class MethodMap
	{

		/// <summary>
		/// MethodMap constructor
		/// </summary>
		/// <param name="Target">Proxy Method</param>
		/// <param name="OverridesInterfaceMethods">true if the method overrides interface methods</param>
		public MethodMap(MethodInfo Target, bool OverridesInterfaceMethods)
		{
			m_Target = Target;

			m_OverridesInterfaceMethods = OverridesInterfaceMethods;
			m_TargetOverrides = new ArrayList();
		}//end constructors

		/// <summary>
		/// Property denoting if the method overrides inrface methods
		/// </summary>
		public bool OverridesInterfaceMethods
		{
			get {return m_OverridesInterfaceMethods;}
		}//end OverridesInterfaceMethods

		/// <summary>
		/// method overriden by derived method
		/// </summary>
		public ArrayList MappedMethods
		{
			get {return m_TargetOverrides;}
		}//end MappedMethods 

		/// <summary>
		/// Proxy Method
		/// </summary>
		public MethodInfo Method
		{
			get {return m_Target;}
		}//end Method


		internal MethodInfo m_Target;

		/// <summary>
		/// Methods that are overridden equivalently in different types
		/// Typically, if are overridding two interfaces, the method in
		/// one interface could be mapped to the method in the other interface
		/// which renders them equivalent
		/// </summary>
		internal ArrayList m_TargetOverrides;

		internal bool m_OverridesInterfaceMethods;
	}
}

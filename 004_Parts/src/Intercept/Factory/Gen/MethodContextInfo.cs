using System.Reflection;

namespace Parts.Intercept.Factory.Gen
{
	/// <summary>
	/// What an interceptor is told about the method being called; each proxy constructor builds one
	/// per intercepted method.
	/// </summary>
	public class MethodContextInfo
	{
		private AssemblyName _assemblyName;
		private string _containerTypeName;
		private string _qualifiedName;
		private MethodInfo _method;

		public MethodContextInfo(AssemblyName assemblyName, string containerTypeName, string qualifiedName, MethodInfo method)
		{
			_assemblyName = assemblyName;
			_containerTypeName = containerTypeName;
			_qualifiedName = qualifiedName;
			_method = method;
		}

		public AssemblyName AssemblyInfo
		{
			get { return _assemblyName; }
		}

		public string ContainerTypeName
		{
			get { return _containerTypeName; }
		}

		public string MethodName
		{
			get { return _method.Name; }
		}
	}
}

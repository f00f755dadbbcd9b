using System;
using System.Reflection.Emit;

namespace Parts.Intercept.Factory.Gen
{
	/// <summary>
	/// Gives TypeFab a module to define a proxy type in: one new dynamic assembly per call (TypeFab
	/// reaches it through a cache, so per base type), with a file name when saving.
	/// </summary>
	public class ModuleFab : MarshalByRefObject
	{
		private AssemblyFab _assemblyFab;
		private bool _save;

		public ModuleFab(bool save)
		{
			_save = save;
			_assemblyFab = new AssemblyFab(save);
		}

		public ModuleBuilder GetModule(Type baseType)
		{
			AssemblyBuilder assembly = _assemblyFab.CreateAssembly(baseType);
			string name = assembly.GetName().Name;
			if (_save)
				return assembly.DefineDynamicModule(name, name + ".dll");
			return assembly.DefineDynamicModule(name);
		}

		public void Save()
		{
			_assemblyFab.Save();
		}
	}
}

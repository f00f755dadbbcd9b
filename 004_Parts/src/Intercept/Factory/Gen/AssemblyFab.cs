/*
 * Creates dynamic assemblies whose names are unique across AppDomains, and can write them to disk.
 * The constructor's flag picks Run or RunAndSave access. CreateAssembly defines an assembly in the
 * current AppDomain and records it. Save later writes each recorded assembly that has no file in
 * the base directory and was not saved before. Deriving from MarshalByRefObject lets other
 * AppDomains call an instance by reference.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Activation;
using System.Runtime.Remoting.Contexts;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Runtime.Remoting.Services;
using System.Security.Permissions;
using System.Threading;

namespace Parts.Intercept.Factory.Gen {
    public class AssemblyFab : MarshalByRefObject {
        public const string PROXY_MAGIC = "__X__Proxy__X__";
        private AssemblyBuilderAccess _assemblyAccess;
        private bool _saveAssemblies;
        /// <summary>
        /// Keyed by the id generated in CreateAssembly, and Save walks these values.
        /// _savedAssemblies is keyed by full assembly name, so repeated Save calls skip what they
        /// already wrote.
        /// </summary>
        private Hashtable _createdAssemblies = new Hashtable();
        private Hashtable _savedAssemblies = new Hashtable();

        private string savedAssemblyPath = AppDomain.CurrentDomain.BaseDirectory; // Our library folder
        public AssemblyFab(bool saveAssemblies) {
            _saveAssemblies = saveAssemblies;
            _assemblyAccess = _saveAssemblies
                ? AssemblyBuilderAccess.RunAndSave
                : AssemblyBuilderAccess.Run;
        }

        public void Save() {
            if (_saveAssemblies) {
                string path;
                foreach (AssemblyBuilder assembly in _createdAssemblies.Values) {
                    path = AppDomain.CurrentDomain.BaseDirectory + assembly.GetName().Name + ".dll";
                    if (!System.IO.File.Exists(path)
                            && !_savedAssemblies.ContainsKey(assembly.GetName().FullName)) {
                        _savedAssemblies[assembly.GetName().FullName] = assembly;
                        assembly.Save(assembly.GetName().Name + ".dll");
                    }
                }
            }
        }

        public AssemblyBuilder CreateAssembly(Type baseType) {
            // Interlocked keeps ids unique when several threads create assemblies at once. In
            // AppDomain 2, the first call yields "200001__X__Proxy__X__", so a base assembly named
            // Lib gives "Lib200001__X__Proxy__X__".
            string assemblyId = System.Threading.Interlocked.Increment(ref counter) + PROXY_MAGIC;
            AssemblyName assemblyName = new AssemblyName();
            AssemblyName baseName = baseType.Assembly.GetName();
            assemblyName.Name = baseName.Name + assemblyId;
            assemblyName.Version = baseName.Version;
            AssemblyBuilder builder;
            if (_assemblyAccess == AssemblyBuilderAccess.RunAndSave)
                builder = AppDomain.CurrentDomain.DefineDynamicAssembly(assemblyName, _assemblyAccess, savedAssemblyPath);
            else
                builder = AppDomain.CurrentDomain.DefineDynamicAssembly(assemblyName, _assemblyAccess);
            _createdAssemblies[assemblyId] = builder;
            return builder;
        }

        static long counter = AppDomain.CurrentDomain.Id * 100000L; // names differ between AppDomains, which load each other's saved proxies
    }
}

/*
 * Generates, with Reflection.Emit, a proxy type that either subclasses a given base type or
 * derives from object and holds a wrapped instance, and re-implements each overridable public
 * method and interface method so that every call goes through an IMethodInterceptor.
 * GetInterceptType runs the build in a fixed order: collect the target methods, define the type
 * and its fields, emit the constructors, emit the method bodies, then create the type.
 * Constructors must come before methods because each constructor fills one MethodContextInfo field
 * per target, and the method bodies read those fields by the same keys. Each emitted body boxes
 * its arguments into an object array and calls Before. It then makes the real call inside a try
 * block whose catch reports to AfterException, refreshes the array's ref and out values from
 * what the method set, and calls After. Finally it copies ref and out values back and unboxes
 * the result.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Reflection.Emit;
using System.Threading;
using System.Text;

using Parts.Intercept;
using Parts.Intercept.Cache;

using Parts.Intercept.Factory.Real;

namespace Parts.Intercept.Factory.Gen {
// Proxy class
//==========================


public class TypeFab : MarshalByRefObject
{
	/// <summary>
	/// Marker placed in generated type names between the base name and the interceptor's type name;
	/// GetInterceptNameForType searches for it to strip an earlier proxy suffix.
	/// </summary>
	const string magic = "49824589";
        /// <summary>
        /// Names of IMethodInterceptor methods resolved with GetMethod(name), so each must be
        /// unique on that interface or the lookup throws AmbiguousMatchException.
        /// </summary>
        internal const string BEFORE_INVOKE = "Before";
        internal const string AFTER_INVOKE = "After";
        internal const string AFTER_INVOKE_EX = "AfterException";
        internal const string ERROR_BASE_OBJECT_NO_METHODS = "There are no available methods to hook.";
        internal const string BASE_OBJECT_ARG_NAME = "BaseObject";
        internal const string EQUALS = "Equals";
        internal const string GET_ASSEMBLY_PROP = "get_Assembly";
        internal const string GET_FULL_NAME_PROP = "get_FullName";
        internal const string GET_METHOD = "GetMethod";
        internal const string GET_METHOD_FROM_HANDLE = "GetMethodFromHandle";
        internal const string GET_NAME = "GetName";
        internal const string GET_NAME_PROP = "get_Name";
        internal const string GET_TYPE = "GetType";
        internal const string GET_TYPE_FROM_HANDLE = "GetTypeFromHandle";
        /// <summary>
        /// Field names given to the generated type: the interceptor, the wrapped instance and the
        /// AssemblyName passed into every MethodContextInfo.
        /// </summary>
        internal const string INVOKE_HANDLER_FIELD = "invokeHandler";
        internal const string WRAPPED_OBJECT_FIELD = "wrappedObject";
        internal const string ASSEMBLY_NAME_FIELD = "assemblyName";


        /// <summary>
        /// Suffix counter for renamed interception methods, shared by all instances and bumped with
        /// Interlocked so concurrent builds still get distinct names.
        /// </summary>
        static long interceptCounter = 0;
        /// <summary>
        /// Signature of the MethodContextInfo constructor that LoadMethodContext calls; the four
        /// types must match, in order, the four values that method pushes before Newobj.
        /// </summary>
        static Type[] mctxtArgTypes = new Type[] {typeof(AssemblyName),
                                        typeof(string),
                                        typeof(string),
                                        typeof(MethodInfo)};
        static ConstructorInfo mctxtConstructor = typeof(MethodContextInfo).GetConstructor(mctxtArgTypes);
        /// <summary>
        /// Counter appended to every generated type name so repeated proxies of the same type in
        /// one module never collide.
        /// </summary>
        static int _typeCounter = 0;

    //-------------------

    private ModuleFab _moduleFab;

    /// <summary>
    /// The save flag goes to the ModuleFab, which is passed through CacheFactory.CacheObject and
    /// cast back; every type this instance builds is defined in modules obtained from it.
    /// </summary>
    public TypeFab(bool save)
    {
      _moduleFab = (ModuleFab) CacheFactory.CacheObject(new RealInterceptorFactory(), new ModuleFab(save), -1L, -1L);
    }

    /// <summary>
    /// Delegates to the ModuleFab created in the constructor.
    /// </summary>
    public void Save()
    {
      _moduleFab.Save();
    }

	/// <summary>
	/// Either baseTypeP or BaseObject must be non-null. With baseTypeP the proxy subclasses it and
	/// calls base implementations; with only BaseObject the proxy derives from object and forwards
	/// calls to the wrapped instance its constructor stores.
	/// </summary>
	public Type GetInterceptType( IMethodInterceptor Interceptor, Type baseTypeP, object BaseObject, object[] proxyCtorArgs)
	{
		if (baseTypeP == null && BaseObject == null)
			throw new Exception("Supply a type or an object to proxy for");

		// baseType chooses the parent type and which methods count as overrides; objectType types
		// the wrapped field and names the proxy. Example: baseTypeP Animal with a Dog object gives
		// baseType Animal and objectType Dog; a Dog object alone gives baseType object.
		Type baseType	= baseTypeP != null ? baseTypeP : typeof(object);
		Type objectType = BaseObject != null ? BaseObject.GetType() : baseType;

        ModuleBuilder module = _moduleFab.GetModule(baseType);

        // An empty table means nothing can be intercepted, so the build stops with an
        // ArgumentException naming BaseObject before any type is defined.
        Hashtable targetMethods	= ExtractTargetMethods(objectType, baseType);
                
		//only keep track of methods that we have to trap
		if(targetMethods.Count == 0)
      throw new ArgumentException(ERROR_BASE_OBJECT_NO_METHODS, BASE_OBJECT_ARG_NAME);

		// The generated name starts from the object type's namespace and short name;
		// GetInterceptNameForType adds the suffix.
		string baseName = objectType.Namespace.ToString() + "." + objectType.Name;
		string fullTypeName = GetInterceptNameForType(baseName, Interceptor);

		TypeBuilder BaseProxy = null;

		// Only an explicit base type is inherited; a proxy around an object alone derives from
		// object and reaches the target through the wrappedObject field.
		if(baseTypeP != null)
          BaseProxy = module.DefineType(fullTypeName, TypeAttributes.Public, baseType);
		else
          BaseProxy = module.DefineType(fullTypeName, TypeAttributes.Public);

        
		// Declares the base type's public interfaces so the interface methods collected as targets
		// have slots to override.
		AddInterfaces(baseType, BaseProxy);

		//define our fields for code injection
		FieldBuilder	invokeHandler	= BaseProxy.DefineField(INVOKE_HANDLER_FIELD,
                                         typeof(IMethodInterceptor),
                                         FieldAttributes.Private);

		FieldBuilder	wrappedObject	= BaseProxy.DefineField(WRAPPED_OBJECT_FIELD,
                                         objectType,
                                         FieldAttributes.Private);


		// Returns the per-method MethodContextInfo fields keyed by qualified method name;
		// MakeTargetMethods looks them up, so this call must come first.
		Hashtable methodContexts = MakeConstructors(baseType, BaseProxy, wrappedObject, invokeHandler, targetMethods);
        
		//now go thru and create methods for target methods

        MakeTargetMethods(baseType, objectType, BaseObject, BaseProxy, invokeHandler, wrappedObject, targetMethods, methodContexts);
                                        
		//create instance of type
		Type typeFinal = BaseProxy.CreateType();
        
		return typeFinal;
	}

    /// <summary>
    /// Builds basename, then '_' + magic + '_' + the interceptor's type name, then '_' + the
    /// counter. Any earlier suffix for the same interceptor is cut first, so proxying a proxy
    /// replaces it instead of stacking it. Example with interceptor type Log: 'Ns.Foo' at counter 3
    /// gives 'Ns.Foo_magic_Log_3'. Proxying that type later reads 'Ns.Foo_magic_Log_3' and at
    /// counter 5 gives 'Ns.Foo_magic_Log_5'. With a null interceptor the result is only '_' and the
    /// counter.
    /// </summary>
    private string GetInterceptNameForType(string basename, IMethodInterceptor h)
    {
        StringBuilder sb = new StringBuilder();
        string typeCounter = Interlocked.Increment(ref _typeCounter).ToString();

        if (h != null)
        {
            string interceptorName = h.GetType().Name;
            string magicName = "_" + magic + "_" + interceptorName;

            int index;
            // Matches only a suffix for the same interceptor type; a suffix for a different
            // interceptor stays, and the new one is appended after it.
            if ((index = basename.LastIndexOf(magicName)) >= 0)
            {
                sb.Append(basename.Substring(0, index));
            }
            else
            {
                sb.Append(basename);
            }
            sb.Append(magicName);
        }

        sb.Append("_");
        sb.Append(typeCounter);

        return sb.ToString();
    }

    /// <summary>
    /// Defines one AssemblyName field, then one proxy constructor per instance constructor of
    /// BaseObjectType, public or not. All constructors share methodContexts, so each context field
    /// is defined once and every constructor fills all of them.
    /// </summary>
    private Hashtable MakeConstructors
	(
		Type BaseObjectType,
		TypeBuilder BaseProxy,
		FieldBuilder wrappedObject,
		FieldBuilder InvokeHandler,
		Hashtable targets
	)
	{
		//create a member var for each method context
		Hashtable	methodContexts	= new Hashtable();
        
        // Computed once from the base type's assembly; it decides whether every emitted
        // constructor prepends the wrapped-object and interceptor parameters.
        bool isProxied = IsProxied( BaseObjectType.Assembly );
		//constructors
        Type nameType = typeof(AssemblyName);
        FieldBuilder aname = BaseProxy.DefineField(ASSEMBLY_NAME_FIELD,nameType,FieldAttributes.Private);
		foreach(ConstructorInfo objectCtor in BaseObjectType.GetConstructors(BindingFlags.Public|BindingFlags.NonPublic|BindingFlags.Instance))
		{
			MakeConstructor(isProxied, methodContexts, objectCtor, BaseProxy, wrappedObject, InvokeHandler, aname, targets);
		}

		return methodContexts;
	}

    /// <summary>
    /// Emits a constructor that mirrors objectCtor. Normally its signature is (wrapped object,
    /// interceptor, original parameters...), so Foo(int) becomes (Foo, IMethodInterceptor, int);
    /// when isProxied the original list is kept. The body calls the base constructor, stores
    /// argument 1 as the wrapped object, builds the AssemblyName and creates every method context.
    /// It stores argument 2 as the interceptor last.
    /// </summary>
    private void MakeConstructor(bool isProxied, Hashtable methodContexts, ConstructorInfo objectCtor, TypeBuilder BaseProxy, FieldBuilder wrappedObject, FieldBuilder InvokeHandler, FieldBuilder aname, Hashtable targets)
    {
        ParameterInfo[] objectParams = objectCtor.GetParameters();
        Type[] typeParams = GetParameterTypes(objectParams);
        Type[] finalParams;
        if (!isProxied)
        {
            finalParams = new Type[2+objectParams.Length];
            finalParams[0] = wrappedObject.FieldType;
            finalParams[1] = typeof(IMethodInterceptor);

            typeParams.CopyTo(finalParams, 2);
        }
        else
        {
            finalParams = typeParams;
        }

        // FamANDAssem and Family OR together to the same bits as Public, so these constructors are
        // public; RTSpecialName with SpecialName marks the builder as an instance constructor.
        ConstructorBuilder constructor = BaseProxy.DefineConstructor(MethodAttributes.FamANDAssem|MethodAttributes.Family|MethodAttributes.HideBySig|MethodAttributes.SpecialName|MethodAttributes.RTSpecialName, CallingConventions.Standard, finalParams);
        ILGenerator il = constructor.GetILGenerator();

        il.Emit(OpCodes.Ldarg_0);
        // With the two extra parameters present, the base constructor's arguments start at
        // argument 3 (argument 0 is this); otherwise they start at argument 1.
        LoadParams(isProxied ? 0 : 2, objectParams, il);
        // The base constructor runs before any proxy field below is assigned.
        il.Emit(OpCodes.Call, objectCtor);

        il.Emit(OpCodes.Ldarg_0);
        il.Emit(OpCodes.Ldarg_1);
        il.Emit(OpCodes.Stfld, wrappedObject);

        Type nameType = typeof(AssemblyName);
        // The AssemblyName given to each MethodContextInfo carries the simple name of the dynamic
        // assembly holding the proxy, emitted as a string constant at build time.
        il.Emit(OpCodes.Ldarg_0);
        il.Emit(OpCodes.Newobj, nameType.GetConstructor(Type.EmptyTypes));
        il.Emit(OpCodes.Stfld, aname);
        il.Emit(OpCodes.Ldarg_0);
        il.Emit(OpCodes.Ldfld,aname);
        il.Emit(OpCodes.Ldstr, BaseProxy.Assembly.GetName().Name);
        il.Emit(OpCodes.Callvirt, nameType.GetMethod("set_Name"));

        // One scratch local is reused for every context this constructor creates.
        LocalBuilder methodCxtInfo = il.DeclareLocal(typeof (MethodContextInfo));

        foreach (MethodMap baseMethod in targets.Values)
        {
            MethodInfo m = baseMethod.m_Target;

            // Targets with the same qualified name share one field, and whichever context is
            // stored last is the one every proxy method with that key reads.
            string mFieldName = GetQualifiedMethodName(m);
            
            FieldBuilder mInfoCtxt = (FieldBuilder) methodContexts[mFieldName];
            //check for overrides and group methodContexts together
            if(mInfoCtxt == null)
            {
                mInfoCtxt = BaseProxy.DefineField(mFieldName, typeof(MethodContextInfo), FieldAttributes.Private);
                methodContexts[mFieldName] = mInfoCtxt;
            }
            
            LoadMethodContext(mInfoCtxt, m, il, aname, methodCxtInfo, mFieldName);
        }

        // Storing the interceptor is the final step, so the base constructor and context creation
        // all run while invokeHandler is still null.
        il.Emit(OpCodes.Ldarg_0);
        il.Emit(OpCodes.Ldarg_2);
        il.Emit(OpCodes.Stfld, InvokeHandler);

        il.Emit(OpCodes.Ret);
	}

    /// <summary>
    /// True when the assembly's simple name contains the marker string; MakeConstructor then keeps
    /// the base constructor's parameter list unchanged.
    /// </summary>
    private static bool IsProxied(Assembly a)
    {
        return a.GetName().Name.IndexOf("__X__Proxy__X__") >= 0;
    }

    /// <summary>
    /// Emits new MethodContextInfo(this.assemblyName, declaring type full name, field name,
    /// MethodInfo) and stores it in mctxt. The MethodInfo is rebuilt at run time from an ldtoken
    /// handle through MethodBase.GetMethodFromHandle and a cast, so no lookup by name happens when
    /// a proxy is constructed.
    /// </summary>
    private static void LoadMethodContext
        (
            FieldBuilder mctxt,
            MethodInfo m,
            ILGenerator proxyCtorIL,
            FieldBuilder aname,
            LocalBuilder methodCxtInfo,
            string mFieldName
        )
	{
        proxyCtorIL.Emit(OpCodes.Ldarg_0);
        proxyCtorIL.Emit(OpCodes.Ldfld, aname);
        // The declaring type's full name and the field name are read at build time and emitted as
        // constants.
        proxyCtorIL.Emit(OpCodes.Ldstr, m.DeclaringType.FullName);
        proxyCtorIL.Emit(OpCodes.Ldstr, mFieldName);
        proxyCtorIL.Emit(OpCodes.Ldtoken, m);
        proxyCtorIL.Emit(OpCodes.Call, typeof (MethodBase).GetMethod(GET_METHOD_FROM_HANDLE, new Type[]{typeof (RuntimeMethodHandle)}));
        proxyCtorIL.Emit(OpCodes.Castclass, typeof (MethodInfo));
        proxyCtorIL.Emit(OpCodes.Newobj, mctxtConstructor);
        // Parking the object in a local lets this be pushed first, because Stfld needs the
        // instance below the value on the stack.
        proxyCtorIL.Emit(OpCodes.Stloc, methodCxtInfo);


        proxyCtorIL.Emit(OpCodes.Ldarg_0);
        proxyCtorIL.Emit(OpCodes.Ldloc, methodCxtInfo);
        proxyCtorIL.Emit(OpCodes.Stfld, mctxt);
	}

    /// <summary>
    /// Adds each public interface of the base type to the proxy, so the interface methods mapped in
    /// MethodMap entries can be bound with explicit overrides.
    /// </summary>
    private void AddInterfaces(Type BaseObjectType, TypeBuilder BaseProxy)
	{
		Type[] interfaces	= BaseObjectType.GetInterfaces();
		foreach(Type ifc in interfaces)
		{
			if(ifc.IsPublic)
			{
				BaseProxy.AddInterfaceImplementation(ifc);
			}
		}
	}

	/// <summary>
	/// Emits one body per target and records which builder belongs to each MethodMap.Method, so
	/// property accessors can be bound afterwards. With no BaseObject the proxy is a subclass and
	/// real calls go to the base implementation on this; otherwise they go to the wrapped field.
	/// </summary>
	private void MakeTargetMethods
	(
		Type baseType,
        Type objectType,
		object BaseObject,
		TypeBuilder BaseProxy,
		FieldBuilder invokeHandlers,
		FieldBuilder WrappedObject,
		Hashtable TargetMethods,
		Hashtable methodContexts
	)
    {
        // As with the constructors, FamANDAssem|Family yields Public, so every interception method
        // is public virtual.
        MethodAttributes methodAttribs = MethodAttributes.FamANDAssem|MethodAttributes.Family|MethodAttributes.Virtual;

        bool transparentProxy = (null == BaseObject);

        Hashtable mappings = new Hashtable();
        foreach(DictionaryEntry de in TargetMethods)
        {
            MethodMap mm = (MethodMap) de.Value;
            MethodBuilder m = MakeMethod(baseType, objectType, transparentProxy,
                                  methodAttribs, mm, BaseProxy,
                                  methodContexts, WrappedObject, invokeHandlers);
            mappings[mm.Method] = m;
        }

        // Declares a property only when objectType has one that baseType lacks with the same name,
        // type and index parameters; when the two types are the same, nothing is added. Only
        // virtual public accessors are attached, using the builders recorded above.
        foreach(PropertyInfo p in objectType.GetProperties())
        {
            PropertyInfo bp = baseType.GetProperty(p.Name, p.PropertyType, GetParameterTypes(p.GetIndexParameters()) );
            if(null == bp)
            {
                PropertyBuilder newProp = BaseProxy.DefineProperty(p.Name, p.Attributes, p.PropertyType, GetParameterTypes(p.GetIndexParameters()));
                MethodInfo op;
                if(null != (op = p.GetGetMethod())
                    && op.IsVirtual)
                    newProp.SetGetMethod((MethodBuilder) mappings[op]);
                
                if(null != (op = p.GetSetMethod())
                    && op.IsVirtual)
                    newProp.SetSetMethod((MethodBuilder) mappings[op]);
            }
        }
    }

    /// <summary>
    /// Emits one interception body in four stages that share IL locals: box the arguments, load
    /// this method's context field, emit the Before/call/After sequence, then write back ref and
    /// out values and return the converted result.
    /// </summary>
    public MethodBuilder MakeMethod
	(
		Type baseType,
		Type objectType,
		bool transparentProxy,
		MethodAttributes methodAttribs,
		MethodMap mm,
		TypeBuilder BaseProxy,
		Hashtable methodContexts,
		FieldBuilder WrappedObject,
		FieldBuilder InvokeHandlers
	)
	{
		//define method
        MethodBuilder method = DefineMethod(baseType, methodAttribs, mm, BaseProxy);

        ILGenerator il = method.GetILGenerator();

        LocalBuilder argValues = SetupArgs(mm, il);

        LocalBuilder methodCxtInfo = GetMethodContextInfo(mm, il, methodContexts);

        LocalBuilder retVal =
            WrapMethod(transparentProxy, mm, WrappedObject, il, methodCxtInfo, argValues, InvokeHandlers);

        EmitReturn(mm, il, argValues, retVal);

        return method;
	}

	/// <summary>
	/// Builds a table keyed by MethodInfo whose MethodMap values list the members each generated
	/// method must override. Interfaces are scanned first, so a method reached both as an interface
	/// implementation and as a public virtual keeps the single entry created by the interface pass.
	/// </summary>
	internal Hashtable ExtractTargetMethods(Type objectType, Type baseType)
	{
		Hashtable ht = new Hashtable();
        ExtractTargetsFromInterfaces(baseType, ht);
        ExtractTargetsFromMethods(objectType, baseType, ht);
        return ht;
    }

	/// <summary>
	/// GetInterfaces includes inherited interfaces, so each one is mapped against baseType.
	/// </summary>
	private void ExtractTargetsFromInterfaces(Type baseType, Hashtable targets)
    {
        Type[] itfs = baseType.GetInterfaces();
        foreach (Type itf in itfs)
        {
            ExtractTargetsFromInterface(baseType, itf, targets);
        }
	}

	/// <summary>
	/// Uses the base type's interface map to pair each interface method with its implementation. A
	/// public implementation becomes the key, so one entry can gather several interface methods it
	/// implements. A non-public implementation, such as an explicit one, is keyed by the interface
	/// method itself. Example: a public Foo.Dispose gives key Foo.Dispose with mapped method
	/// IDisposable.Dispose.
	/// </summary>
	private void ExtractTargetsFromInterface(
        Type baseType, Type itf, Hashtable targets)
    {
        //this targeted method is an interface method
        //which is not part of the publice api of the target object
	    //have to bind so delegate can dispatch.
        InterfaceMapping map = baseType.GetInterfaceMap(itf);
        for (int i = 0; i < map.InterfaceMethods.Length; i++)
        {
            MethodInfo tM;
            if (map.TargetMethods[i].IsPublic)
            {
                tM = map.TargetMethods[i];
            }
            else
            {
                tM = map.InterfaceMethods[i];
            }
            MethodMap mm = (MethodMap) targets[tM];
            if(null == mm)
            {
                mm = new MethodMap(tM, true);
                targets.Add(tM, mm);
            }
            // The interface method is always added as an override target; this binds the generated
            // method to the interface slot.
            mm.MappedMethods.Add(map.InterfaceMethods[i]);
        }
    }

    private void ExtractTargetsFromMethods(Type objectType, Type baseType,
        Hashtable targets)
    {
        MethodInfo[] mA = objectType.GetMethods();
        foreach (MethodInfo m in mA)
        {
            GetTargetsFromMethodInfo(baseType, m, targets);
        }
    }

    /// <summary>
    /// Only public, virtual, non-final methods can be overridden by the proxy. Methods that
    /// implement an interface without being declared virtual are virtual and final, so they are
    /// skipped here, and the interface pass has already taken them.
    /// </summary>
    private void GetTargetsFromMethodInfo(Type baseType, MethodInfo method, 
            Hashtable targets)
    {
        //if virtual public and not final
        if (method.IsPublic && method.IsVirtual && !method.IsFinal)
        {
            // An entry from the interface pass is kept together with its mapped methods, and
            // also overrides the base virtual, which it renames.
            MethodMap mm = (MethodMap) targets[method];
            if (null == mm)
            {
                mm = new MethodMap(method, false);
                targets.Add(method, mm);
            }
            // A public virtual method on baseType with the same name and parameter types
            // becomes an override target. Example: ToString() on objectType maps to baseType's
            // public virtual ToString().
            MethodInfo mapTo = OverridenMethod(baseType, method);
            // override
            if (null != mapTo)
                mm.MappedMethods.Add(mapTo);
        }
    }

    /// <summary>
    /// Looks up a public method on baseType with the same name and exact parameter types, and
    /// returns it only if it is virtual; otherwise it returns null. DefineMethod also uses the
    /// result to decide whether to rename.
    /// </summary>
    private MethodInfo OverridenMethod(Type baseType, MethodInfo method)
    {
        MethodInfo mapTo = baseType.GetMethod(method.Name,
                                              GetParameterTypes(
                                                  method.
                                                      GetParameters()));
        if (null != mapTo && mapTo.IsVirtual)
        {
            return mapTo;
        }

        return null;
    }

	/// <summary>
	/// This method will setup the local context that we just need to load
	/// when we start to invoke the method
	/// </summary>
	/// <param name="mm">map of the method being invoked</param>
	/// <param name="invokeMethodIL">IL Generator for method</param>
	/// <returns>local builder for MethodContextInfo instance</returns>
	private LocalBuilder GetMethodContextInfo(MethodMap mm,
              ILGenerator invokeMethodIL, Hashtable methodContexts)
	{
		LocalBuilder methodCxtInfo = invokeMethodIL.DeclareLocal(typeof (MethodContextInfo));
		
		// load the instance's member identifying this method's context
        FieldBuilder mctxt = (FieldBuilder) methodContexts[GetQualifiedMethodName(mm.Method)];
        // The key must match the one MakeConstructor used to define the field; the table holds it
        // only if at least one constructor was emitted for the base type.
        invokeMethodIL.Emit(OpCodes.Ldarg_0);
        invokeMethodIL.Emit(OpCodes.Ldfld, mctxt);
        invokeMethodIL.Emit(OpCodes.Stloc, methodCxtInfo);

        return methodCxtInfo;
	}
	
	/// <summary>
	/// Emits the interception flow. Before runs first; if it sets preempted, its override value
	/// becomes the result and both the real call and After are skipped. Otherwise the real call
	/// runs in a try block whose catch hands the exception to AfterException, and After then runs
	/// with the result. Returns the object local that holds the result, or null for void methods.
	/// </summary>
	private LocalBuilder WrapMethod
	(
		bool transparentProxy,
		MethodMap mm,
		FieldBuilder WrappedObject,
		ILGenerator invokeMethodIL,
        LocalBuilder methodCxtInfo, // info about the Method
        LocalBuilder argValues,     // array of args from the Method
		FieldBuilder InvokeHandlers // The interceptor
	)
	{
		LocalBuilder retVal = null;

		if(typeof(void) != mm.Method.ReturnType)
		{
			retVal = invokeMethodIL.DeclareLocal(typeof(object));
		}

        // Both locals start null, so Before and After see a defined value even when nothing was
        // assigned.
        LocalBuilder overridenRetVal = invokeMethodIL.DeclareLocal(typeof (object));
        LocalBuilder preempted = invokeMethodIL.DeclareLocal(typeof (bool));

        invokeMethodIL.Emit(OpCodes.Ldnull);
        invokeMethodIL.Emit(OpCodes.Stloc, overridenRetVal);

        if (null != retVal)
        {
            invokeMethodIL.Emit(OpCodes.Ldnull);
            invokeMethodIL.Emit(OpCodes.Stloc, retVal);
        }

        CallHandlerBefore(invokeMethodIL, methodCxtInfo, preempted,
                          argValues, InvokeHandlers, overridenRetVal);

        Label exitPoint = invokeMethodIL.DefineLabel();
        Label skipCache = invokeMethodIL.DefineLabel();

        // if preempted is true, go on to handle return stuff
        invokeMethodIL.Emit(OpCodes.Ldloc, preempted);
        // The label named exitPoint is where the real call begins. A false preempted flag jumps
        // straight to it, and only the preempted path falls through to copy the override value.
        invokeMethodIL.Emit(OpCodes.Brfalse, exitPoint);

        if (retVal != null)
        {
            invokeMethodIL.Emit(OpCodes.Ldloc, overridenRetVal);
            invokeMethodIL.Emit(OpCodes.Stloc, retVal);
        }

        // Jumps past the whole try/catch, so a preempted call never runs the target or
        // AfterException.
        invokeMethodIL.Emit(OpCodes.Br, skipCache);
        invokeMethodIL.MarkLabel(exitPoint);

        invokeMethodIL.BeginExceptionBlock();

        InvokeMethod(transparentProxy, mm, invokeMethodIL, WrappedObject, retVal);
        StoreArgs(mm, invokeMethodIL, argValues, true);

        invokeMethodIL.BeginCatchBlock(typeof(Exception));

        CallHandlerAfterWithException(invokeMethodIL, methodCxtInfo, argValues, InvokeHandlers);

        invokeMethodIL.EndExceptionBlock();

        // Both paths meet here, and preempted is tested again so After is skipped only for
        // preempted calls. If AfterException swallowed an exception, control also arrives here
        // with the result still null.
        invokeMethodIL.MarkLabel(skipCache);
        invokeMethodIL.Emit(OpCodes.Ldloc, preempted);
        Label doRet = invokeMethodIL.DefineLabel();
        invokeMethodIL.Emit(OpCodes.Brtrue, doRet);

        //call handlers
        CallHandlerAfter(invokeMethodIL, methodCxtInfo, argValues, InvokeHandlers, retVal);

        invokeMethodIL.MarkLabel(doRet);

        //return value
        return retVal;
    }

	/// <summary>
	/// For each ref or out parameter, writes the array's current value back through the caller's
	/// reference. Then, for non-void methods, converts retVal to the declared return type, with
	/// Unbox plus Ldobj for value types or Castclass for reference types, and returns. Example: an
	/// int result held boxed as object is unboxed back to int.
	/// </summary>
	private void EmitReturn(MethodMap mm, ILGenerator invokeMethodIL,
                            LocalBuilder argValues, LocalBuilder retVal)
    {
        ParameterInfo[] argsi = mm.Method.GetParameters();
        for (int i = 0; i < argsi.Length; i++)
        {
            ParameterInfo paramInfo = argsi[i];
            if (paramInfo.ParameterType.IsByRef || paramInfo.IsOut)
                EmitParameter(invokeMethodIL, argValues, paramInfo);
        }

        if (typeof (void) != mm.Method.ReturnType)
        {
            invokeMethodIL.Emit(OpCodes.Ldloc, retVal);
            if (mm.Method.ReturnType.IsValueType)
            {
                invokeMethodIL.Emit(OpCodes.Unbox, mm.Method.ReturnType);
                invokeMethodIL.Emit(OpCodes.Ldobj, mm.Method.ReturnType);
            }
            else
            {
                invokeMethodIL.Emit(OpCodes.Castclass, mm.Method.ReturnType);
            }
        }

        invokeMethodIL.Emit(OpCodes.Ret);
        return;
    }

    /// <summary>
    /// Joins the method name and each parameter type's short Name with underscores, so Add(int, ref
    /// string) gives Add_Int32_String&amp;. Namespaces are dropped, so parameter types sharing a
    /// short name produce the same key.
    /// </summary>
    internal static String GetQualifiedMethodName(MethodInfo m)
    {
        StringBuilder sb = new StringBuilder(m.Name);
        ParameterInfo[] paramInfos = m.GetParameters();
        foreach (ParameterInfo paramInfo in paramInfos)
        {
            sb.Append("_");
            sb.Append(paramInfo.ParameterType.Name);
        }
        return sb.ToString();
    }

    /// <summary>
    /// Emits try { setStatus = false; interceptor.Before(context, ref preempted, ref args, ref
    /// override, ref setStatus) } catch (Exception) { if (setStatus) throw; }. An exception from
    /// Before propagates only if Before set setStatus to true before throwing. Otherwise it is
    /// swallowed, and the call proceeds with whatever preempted and the override value held at that
    /// point.
    /// </summary>
    private void CallHandlerBefore(ILGenerator invokeMethodIL, LocalBuilder methodCxtInfo, LocalBuilder preempted, LocalBuilder argValues, FieldBuilder InvokeHandler, LocalBuilder overridenRetVal)
    {
        LocalBuilder setStatus = invokeMethodIL.DeclareLocal(typeof (bool));

        invokeMethodIL.BeginExceptionBlock();

        //
        // Initialize the local variable value of setStatus to false
        // 

        invokeMethodIL.Emit(OpCodes.Ldc_I4_0);
        invokeMethodIL.Emit(OpCodes.Stloc, setStatus);

        invokeMethodIL.Emit(OpCodes.Ldarg_0);
        invokeMethodIL.Emit(OpCodes.Ldfld, InvokeHandler);
        invokeMethodIL.Emit(OpCodes.Ldloc, methodCxtInfo);
        invokeMethodIL.Emit(OpCodes.Ldloca, preempted);
        invokeMethodIL.Emit(OpCodes.Ldloca, argValues);
        invokeMethodIL.Emit(OpCodes.Ldloca, overridenRetVal);
        invokeMethodIL.Emit(OpCodes.Ldloca, setStatus);
        invokeMethodIL.Emit(OpCodes.Callvirt, typeof (IMethodInterceptor).GetMethod(BEFORE_INVOKE));

        invokeMethodIL.BeginCatchBlock(typeof(Exception));

        Label exitCatch = invokeMethodIL.DefineLabel();

        // The catch starts with the exception object on the stack: Throw consumes it when
        // setStatus is true, and otherwise the block exit discards it.
        invokeMethodIL.Emit(OpCodes.Ldloc, setStatus);
        invokeMethodIL.Emit(OpCodes.Brfalse, exitCatch);
        invokeMethodIL.Emit(OpCodes.Throw);

        invokeMethodIL.MarkLabel(exitCatch);

        invokeMethodIL.EndExceptionBlock();
    }

    /// <summary>
    /// Emits the same guarded pattern around After(context, ref args, ref result, ref setStatus),
    /// passing an empty local in place of the result for void methods. The result goes through
    /// the copy retValAfterLoad, which is copied back into retVal once After returns, so the method
    /// returns the value After leaves. An exception from After is rethrown only if setStatus was set.
    /// </summary>
    private void CallHandlerAfter(ILGenerator invokeMethodIL, LocalBuilder methodCxtInfo, 
                LocalBuilder argValues, FieldBuilder InvokeHandler, LocalBuilder retVal)
    {
        LocalBuilder setStatus = invokeMethodIL.DeclareLocal(typeof(bool));
        LocalBuilder retValAfterLoad = invokeMethodIL.DeclareLocal(typeof(object));

        invokeMethodIL.BeginExceptionBlock();

        //
        // Initialize the local variable value of setStatus to false
        // 

        invokeMethodIL.Emit(OpCodes.Ldc_I4_0);
        invokeMethodIL.Emit(OpCodes.Stloc, setStatus);

        invokeMethodIL.Emit(OpCodes.Ldarg_0);
        invokeMethodIL.Emit(OpCodes.Ldfld, InvokeHandler);
        invokeMethodIL.Emit(OpCodes.Ldloc, methodCxtInfo);
        invokeMethodIL.Emit(OpCodes.Ldloca, argValues);

        if (null != retVal)
        {
            invokeMethodIL.Emit(OpCodes.Ldloc, retVal);
            invokeMethodIL.Emit(OpCodes.Castclass, typeof (object));
            invokeMethodIL.Emit(OpCodes.Stloc, retValAfterLoad);
            invokeMethodIL.Emit(OpCodes.Ldloca, retValAfterLoad);
        }
        else invokeMethodIL.Emit(OpCodes.Ldloca, retValAfterLoad);

        invokeMethodIL.Emit(OpCodes.Ldloca, setStatus);
        invokeMethodIL.Emit(OpCodes.Callvirt, typeof(IMethodInterceptor).GetMethod(AFTER_INVOKE));
        if (null != retVal)
        {
            invokeMethodIL.Emit(OpCodes.Ldloc, retValAfterLoad);
            invokeMethodIL.Emit(OpCodes.Stloc, retVal);
        }

        invokeMethodIL.BeginCatchBlock(typeof(Exception));

        invokeMethodIL.Emit(OpCodes.Ldloc, setStatus);

        Label exitCatch = invokeMethodIL.DefineLabel();

        invokeMethodIL.Emit(OpCodes.Brfalse, exitCatch);
        invokeMethodIL.Emit(OpCodes.Rethrow);

        invokeMethodIL.MarkLabel(exitCatch);

        invokeMethodIL.EndExceptionBlock();
    }

    /// <summary>
    /// Runs inside the catch of the real call, with that exception on the stack. The defaults are
    /// setExceptionStatus = true and setStatus = false, so if AfterException changes neither, the
    /// original exception is rethrown. To swallow it, the handler sets setExceptionStatus to false
    /// and leaves setStatus false; either flag being true rethrows.
    /// </summary>
    private void CallHandlerAfterWithException(ILGenerator invokeMethodIL, LocalBuilder methodCxtInfo, LocalBuilder argValues, FieldBuilder InvokeHandler)
    {
        LocalBuilder setExceptionStatus = invokeMethodIL.DeclareLocal(typeof (bool));
        LocalBuilder setStatus = invokeMethodIL.DeclareLocal(typeof (bool));

        LocalBuilder exEx = invokeMethodIL.DeclareLocal(typeof(Exception));

        // The caught exception is saved first because it must be passed to AfterException after
        // other values are pushed.
        invokeMethodIL.Emit(OpCodes.Stloc, exEx);

        invokeMethodIL.BeginExceptionBlock();

        invokeMethodIL.Emit(OpCodes.Ldc_I4_1);
        invokeMethodIL.Emit(OpCodes.Stloc, setExceptionStatus);
        invokeMethodIL.Emit(OpCodes.Ldc_I4_0);
        invokeMethodIL.Emit(OpCodes.Stloc, setStatus);

        invokeMethodIL.Emit(OpCodes.Ldarg_0);
        invokeMethodIL.Emit(OpCodes.Ldfld, InvokeHandler);
        invokeMethodIL.Emit(OpCodes.Ldloc, methodCxtInfo);
        invokeMethodIL.Emit(OpCodes.Ldloca, argValues);
        invokeMethodIL.Emit(OpCodes.Ldloc, exEx);
        invokeMethodIL.Emit(OpCodes.Ldloca, setStatus);
        invokeMethodIL.Emit(OpCodes.Ldloca, setExceptionStatus);
        invokeMethodIL.Emit(OpCodes.Callvirt, typeof(IMethodInterceptor).GetMethod(AFTER_INVOKE_EX));

        Label gotToEnd = invokeMethodIL.DefineLabel();
        Label rethrown = invokeMethodIL.DefineLabel();

        invokeMethodIL.Emit(OpCodes.Ldloc, setStatus);
        invokeMethodIL.Emit(OpCodes.Brtrue, gotToEnd);

        invokeMethodIL.Emit(OpCodes.Ldloc, setExceptionStatus);
        invokeMethodIL.Emit(OpCodes.Brfalse, rethrown);
        invokeMethodIL.MarkLabel(gotToEnd);
        // This rethrow sits inside the nested try, so the inner catch below catches it, applies
        // the same flag test and rethrows again; the original exception leaves with the flags
        // unchanged.
        invokeMethodIL.Emit(OpCodes.Rethrow);
        invokeMethodIL.MarkLabel(rethrown);

        // Also reached when AfterException itself throws. Its rethrow then passes on the handler's
        // exception, decided by whatever flags were set before the throw. Example: a handler that
        // throws without touching the flags has its own exception propagated.
        invokeMethodIL.BeginCatchBlock(typeof(Exception));

        Label doTrow = invokeMethodIL.DefineLabel();
        Label dontTrow = invokeMethodIL.DefineLabel();

        invokeMethodIL.Emit(OpCodes.Ldloc, setStatus);
        invokeMethodIL.Emit(OpCodes.Brtrue, doTrow);

        invokeMethodIL.Emit(OpCodes.Ldloc, setExceptionStatus);
        invokeMethodIL.Emit(OpCodes.Brfalse, dontTrow);
        invokeMethodIL.MarkLabel(doTrow);
        invokeMethodIL.Emit(OpCodes.Rethrow);
        invokeMethodIL.MarkLabel(dontTrow);

        invokeMethodIL.EndExceptionBlock();
    }

    /// <summary>
    /// With a wrapped object, loads this.wrappedObject and calls the target with Callvirt,
    /// dispatching on that object's type. For a subclass proxy it uses Call on this, which binds to
    /// the base implementation non-virtually; Callvirt would dispatch back into the proxy's own
    /// override and recurse.
    /// </summary>
    private void InvokeMethod(
        bool transparentProxy, MethodMap mm, 
        ILGenerator invokeMethodIL,
		FieldBuilder WrappedObject ,
        LocalBuilder retVal)
    {
        invokeMethodIL.Emit(OpCodes.Ldarg_0);

        if (!transparentProxy)
        {
            invokeMethodIL.Emit(OpCodes.Ldfld, WrappedObject);
            LoadParams(mm, invokeMethodIL);
            invokeMethodIL.Emit(OpCodes.Callvirt, mm.Method);
        }
        else
        {
            LoadParams(mm, invokeMethodIL);
            invokeMethodIL.Emit(OpCodes.Call, mm.Method);
        }
        
        if (null != retVal)
        {
            // Value-type results are boxed so retVal, typed object, can hold them; reference
            // results are stored as they are.
            if (mm.Method.ReturnType.IsValueType)
            {
                invokeMethodIL.Emit(OpCodes.Box, mm.Method.ReturnType);
                invokeMethodIL.Emit(OpCodes.Stloc, retVal);
            }
            else
                invokeMethodIL.Emit(OpCodes.Stloc, retVal);
        }
    }

    private void LoadParams(MethodMap mm, ILGenerator invokeMethodIL)
    {
        LoadParams(0, mm.Method.GetParameters(), invokeMethodIL);
    }
    
    /// <summary>
    /// Argument 0 of an instance method is this, hence the +1; baseIndex skips leading parameters,
    /// so baseIndex 2 with two parameters loads arguments 3 and 4.
    /// </summary>
    private void LoadParams(int baseIndex, ParameterInfo[] parameters, ILGenerator invokeMethodIL)
    {
        for (int i = 0; i < parameters.Length; i++)
        {
            invokeMethodIL.Emit(OpCodes.Ldarg, baseIndex+i + 1);
        }
    }

    /// <summary>
    /// The generated method keeps the target's name, return type and parameter types. If baseType
    /// already has an overridable method with that signature, the name gets '__Intercept' plus a
    /// global counter, for example ToString__Intercept7. Without the rename, a virtual method with
    /// the same name and signature would take over that slot implicitly; with it, only the explicit
    /// overrides below bind the method.
    /// </summary>
    private MethodBuilder DefineMethod(Type baseType,
                                       MethodAttributes methodAttribs,
                                       MethodMap mm, TypeBuilder BaseProxy)
    {
        Type[] paramTypes = GetParameterTypes(mm.Method.GetParameters());
        String methodName = mm.Method.Name;

        MethodInfo mapTo = OverridenMethod(baseType, mm.Method);
        if (null != mapTo)
            methodName = methodName + "__Intercept" +
                         Interlocked.Increment(ref interceptCounter);

        MethodBuilder method = BaseProxy.DefineMethod(methodName, methodAttribs, mm.Method.ReturnType, paramTypes);
        // Each mapped method, whether an interface method or a base virtual, becomes an explicit
        // override.
        foreach (MethodInfo mappedMethod in mm.MappedMethods)
            BaseProxy.DefineMethodOverride(method, mappedMethod);

        return method;
    }

    /// <summary>
    /// Copies parameter types in order; by-reference parameters keep their by-reference types, so
    /// ref int stays Int32&amp;.
    /// </summary>
    private static Type[] GetParameterTypes(ParameterInfo[] paramsi)
    {
        Type[] typeParams = new Type[paramsi.Length];
        for(int i=0; i<paramsi.Length; i++)
            typeParams[i] = paramsi[i].ParameterType;

        return typeParams;
    }

    /// <summary>
    /// Emits new object[n] and fills slot i from argument i+1. A ref or out parameter is first
    /// dereferenced with Ldobj on its element type, and value types are boxed. Example for (int a,
    /// ref string b): slot 0 gets a boxed, and slot 1 gets the string that b currently refers to.
    /// </summary>
    private LocalBuilder SetupArgs(MethodMap mm, ILGenerator invokeMethodIL)
    {
        LocalBuilder argValues = invokeMethodIL.DeclareLocal(typeof(object[]));

        //create the arg array in which to
        //store the incoming method values
        invokeMethodIL.Emit(OpCodes.Ldc_I4, mm.Method.GetParameters().Length);
        invokeMethodIL.Emit(OpCodes.Newarr, typeof(object));

        if (0 == mm.Method.GetParameters().Length)
        {
            invokeMethodIL.Emit(OpCodes.Stloc, argValues);
        }
        else
        {
            invokeMethodIL.Emit(OpCodes.Stloc, argValues);
            StoreArgs(mm, invokeMethodIL, argValues, false);
        }

        return argValues;
    }

    /// <summary>
    /// Fills slot i from argument i+1; with byRefOnly, only the ref and out slots, so after the
    /// real call the array holds the values that the method set.
    /// </summary>
    private void StoreArgs(MethodMap mm, ILGenerator invokeMethodIL, LocalBuilder argValues, bool byRefOnly)
    {
        for (int i = 0; i < mm.Method.GetParameters().Length; i++)
        {
            ParameterInfo pi = mm.Method.GetParameters()[i];
            if (byRefOnly && !pi.ParameterType.IsByRef)
                continue;
            //the attrs and permissions mean you must do all the work on one
            //line -- joy
            invokeMethodIL.Emit(OpCodes.Ldloc, argValues);
            invokeMethodIL.Emit(OpCodes.Ldc_I4, i);
            invokeMethodIL.Emit(OpCodes.Ldarg, i + 1);

            Type argType = pi.ParameterType;
            String argName = pi.ParameterType.ToString();
            argName = argName.Replace("&", "");
            // A ref int parameter has type Int32&, so its element type Int32 is what gets
            // loaded and boxed.
            if (pi.ParameterType.IsByRef)
            {
                //strip ref off of the type so that we can process the type REF
                argType = argType.GetElementType();
                invokeMethodIL.Emit(OpCodes.Ldobj, argType);
            }

            if (argType.IsValueType)
            {
                invokeMethodIL.Emit(OpCodes.Box, argType);
            }
            invokeMethodIL.Emit(OpCodes.Stelem_Ref);
        }
    }

    /// <summary>
    /// The caller passed the parameter's address, so Ldarg loads a pointer, and the array element
    /// is stored through it. Value types use Unbox, Ldobj and Stobj; reference types use Stind_Ref,
    /// after Castclass unless the type is object. Position is zero-based, so the array index is
    /// Position and the argument index is Position + 1.
    /// </summary>
    private void EmitParameter(ILGenerator invokeMethodIL,
                               LocalBuilder argValues,
                               ParameterInfo argValueByRef)
    {
        Type valueType;
        String argName = argValueByRef.ParameterType.ToString();
        argName = argName.Replace("&", "");
        valueType = argValueByRef.ParameterType.IsByRef
            ? argValueByRef.ParameterType.GetElementType()
            : Type.GetType(argName);
        invokeMethodIL.Emit(OpCodes.Ldarg, argValueByRef.Position + 1);
        invokeMethodIL.Emit(OpCodes.Ldloc, argValues);
        invokeMethodIL.Emit(OpCodes.Ldc_I4, argValueByRef.Position);
        invokeMethodIL.Emit(OpCodes.Ldelem_Ref);
        if (valueType.IsValueType)
        {
            invokeMethodIL.Emit(OpCodes.Unbox, valueType);
            invokeMethodIL.Emit(OpCodes.Ldobj, valueType);
            invokeMethodIL.Emit(OpCodes.Stobj, valueType);
        }
        else
        {
            //otherwise it's a boxed object
            if (valueType != typeof(object))
            {
                invokeMethodIL.Emit(OpCodes.Castclass, valueType);
            }
            invokeMethodIL.Emit(OpCodes.Stind_Ref);
        }
    }
}
}

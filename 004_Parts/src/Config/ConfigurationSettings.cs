using System;
using System.Configuration;
using System.Collections.Specialized;               //for NameValueCollection
using Parts.Intercept.Factory.Gen;  //for GenInterceptFactory
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace Parts.Config
{
	/// <summary>
	/// Provides access to .NET configuration file in a portable fashion.
	/// </summary>
	public class ConfigurationSettings : System.MarshalByRefObject
	{
		//Get interceptor factory
		static GenInterceptFactory f = GenInterceptFactory.GetFactory(true);

		//all NameValueCollectionSupport get configuration
		// to avoid multiple loading and unloading, the same cfg is returned until the cfg file is changed
		static AppDomain _cfgDom = null;
		static ConfigurationSettings _cfg = null;

		/// <summary>
		/// File watcher for changes to config file
		/// </summary>
		static FileSystemWatcher _cfgWatcher = null;


		public delegate void ConfigChange();

    /// <summary>
    /// Event that listeners with the current AppDomain can register with to find out when the configuration file changes.
    /// </summary>
    public static event ConfigChange ConfigChangeEvent;


		private object marshalByRefMockNVC = null;	//just provide backwardscompatiblity

    /// <summary>
    /// Constructor
    /// </summary>
		public ConfigurationSettings()
		{
		}

    /// <summary>
    /// Gets configuration from a different AppDomain
    /// </summary>
		public static ConfigurationSettings GetConfig()
		{
			Trace.WriteLine("LoadConfig");
			lock(typeof(ConfigurationSettings))
			{
			// load a configuration
			if(_cfgDom == null)
				_cfgDom = AppDomain.CreateDomain("Config domain", AppDomain.CurrentDomain.Evidence, AppDomain.CurrentDomain.SetupInformation);

			if(_cfg == null)
			{
    		_cfg = (ConfigurationSettings)_cfgDom.CreateInstanceAndUnwrap("Parts", "Parts.Config.ConfigurationSettings");

				//Monitor configuration (if any) in local AppDomain
				if(_cfgWatcher == null)
					StartConfigWatcher();
			}
			return _cfg;
			}
		}


		/// <summary>
		/// Pass thru for NameValueCollection
		/// </summary>
		public static NameValueCollection AppSettings
		{
			get 
			{
				Trace.WriteLine(AppDomain.CurrentDomain.FriendlyName + ": AppSettings");
				lock(typeof(ConfigurationSettings))		//not while cfgWatcher_Event unloads the domain
				{
				ConfigurationSettings cfg = GetConfig();
				object o = cfg.mbrAppSettings;
				NameValueCollection mock = (NameValueCollection)f.Intercept(typeof(NameValueCollection),  
					o, new MethHandler("NameValueCollection proxy", null), new object[0]);
				return mock;
				}
			}
		}

		/// <summary>
		/// The app domain marshalling just clones any collection it encounters, we need the original, hence this
		/// poor man's Marshall by ref object
		/// </summary>
		object mbrAppSettings
		{
			get 
			{
				Trace.WriteLine(System.AppDomain.CurrentDomain.FriendlyName + ": mbrAppSettings");
				if(marshalByRefMockNVC == null)
				{
					NameValueCollection cfg = System.Configuration.ConfigurationManager.AppSettings;
					marshalByRefMockNVC = f.Intercept(typeof(MarshalByRefObject),  
					cfg, new MethHandler("Marshall by ref proxy", null), new object[0]);
					f.Save();
				}
				return marshalByRefMockNVC;
			}
		}

		/// <summary>
		/// Pass thru for XmlConfigurationSettings
		/// </summary>
		public object GetConfig(string sectionName)
		{
			Trace.WriteLine("GetConfig");
			return System.Configuration.ConfigurationManager.GetSection(sectionName);
		}

		/// <summary>
		/// Watche for changes to configuration
		/// </summary>
		static void StartConfigWatcher()
		{
			_cfgWatcher = new FileSystemWatcher(AppDomain.CurrentDomain.BaseDirectory); 
			_cfgWatcher.Changed +=new FileSystemEventHandler(cfgWatcher_Event);
			_cfgWatcher.Filter = "*.config";
			_cfgWatcher.NotifyFilter = NotifyFilters.LastWrite;
			_cfgWatcher.IncludeSubdirectories  = false;
			_cfgWatcher.EnableRaisingEvents = true;
		}

		//before unloading the Config appdomain, we need to be sure we get rid of all references to objects in the appdomain, eg delegates.
		static void cfgWatcher_Event(object sender, FileSystemEventArgs e)
		{
			try
			{
				Monitor.Enter(typeof(ConfigurationSettings));
				FileStream s=null;
				try
				{
            _cfgWatcher.EnableRaisingEvents = false;   //dont want recursive events
					//need to open the file with exclusive rights (else you get 'the knot' and get an appdomain error), which is an issue for notepad
					s = Parts.IO.File.OpenFileExclusively(100, 10, e.FullPath);
					s.Close();
          //need to unload before calling ConfigChangeEvent else get type exceptions
					if(AppDomain.CurrentDomain != _cfgDom && _cfgDom != null) AppDomain.Unload(_cfgDom);
					_cfgDom = null;
          _cfg = null;

          if (ConfigChangeEvent != null) ConfigChangeEvent();           //calling delegate automatically calls all its targets - now implicitly threads

					_cfgWatcher.EnableRaisingEvents = true;
				}
				finally
				{
					if(_cfgWatcher != null) _cfgWatcher.EnableRaisingEvents = true;
					Monitor.Exit(typeof(ConfigurationSettings));
				}
			}//try
			catch(Exception)
			{
			};
		}

	}
}

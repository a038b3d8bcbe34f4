using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Policy;

namespace ElleTorPortalController
{
	/// <summary>
	/// Manage laoding assembly from connect portal folder (no fallback assembly copied to build-path).
	/// If no assembly available, copy fallback assembly from build-path to connect portal folder and try to load it again
	/// </summary>
	class SiCPortalAssemblyManager
	{
		internal static string PortalManagerHubName = "Evvovik.PortalClient.PortalManagerHub";

		internal enum LoadAssemblyStates { Successful, ErrorFileNotFound, ErrorUnknown }

		public Assembly UsedAssembly { get; set; }

		private readonly string assemblyFileName;

		private readonly string assemblyFileDictionary;

		private readonly string assemblyFilePath;

		private static SiCPortalAssemblyManager instance;

		public static SiCPortalAssemblyManager Instance { get { InitInstance(); return instance; } }

		/// <summary>
		/// Init instance if not available yet
		/// </summary>
		public static void InitInstance()
		{
			if(instance == null)
			{
				instance = new SiCPortalAssemblyManager(string.Empty, string.Empty);
			}
		}

		/// <summary>
		/// Used for preset dependency on connect portal folder (where portal assembly should be available).
		/// Check portal directory, for assembly existance.
		/// Copy fallback assembly if its not available.
		/// </summary>
		/// <param name="connectPortalFolder"></param>
		/// <param name="assemblyFileName"></param>
		public SiCPortalAssemblyManager(string connectPortalFolder, string assemblyFileName)
		{
			try
			{
				this.assemblyFileName = assemblyFileName;

				// the instance without a portal folder has no folder to prepare and finds no assembly
				if(connectPortalFolder == string.Empty)
				{
					return;
				}

				if(!Directory.Exists(connectPortalFolder))
				{
					Directory.CreateDirectory(connectPortalFolder);
				}

				assemblyFileDictionary = connectPortalFolder;
				while(assemblyFileDictionary.LastIndexOf("\\") == assemblyFileDictionary.Length - 1)
				{
					assemblyFileDictionary = assemblyFileDictionary.Substring(0, assemblyFileDictionary.Length - 1);
				}

				assemblyFilePath = assemblyFileDictionary + @"\" + this.assemblyFileName;

				var assemblyFileDirectoryTmp = connectPortalFolder;
				while(assemblyFileDirectoryTmp.LastIndexOf("\\") == assemblyFileDirectoryTmp.Length - 1)
				{
					assemblyFileDirectoryTmp = assemblyFileDirectoryTmp.Substring(0, assemblyFileDirectoryTmp.Length - 1);
				}
				//build path with pfad with ending slash, original executable path has ending slash too
				assemblyFileDirectoryTmp = assemblyFileDirectoryTmp + @"\";

				if(!File.Exists(assemblyFilePath))
				{
					copyFallbackAssemblyToConnectPortalFolder();

					// retry in connect\ - folder (because of build fallback)
					assemblyFilePath = assemblyFileDirectoryTmp + assemblyFileName;
				}
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Copy fallback assembly (stored in executeable folder (connect)) to portal directory, used for fallback setting
		/// </summary>
		private void copyFallbackAssemblyToConnectPortalFolder()
		{
			var executableDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
			var connectDir = executableDir + @"\Connect\";
			var fallbackPath = Path.Combine(connectDir, assemblyFileName);
			var realDestinationPath = Path.Combine(assemblyFileDictionary, assemblyFileName);
			File.Copy(fallbackPath, realDestinationPath, true);
		}

		/// <summary>
		/// Try to create given type from assembly in new appdomain. 
		/// If successful type load works, else we have a version-miss-anrj an can overwrite the file.
		/// </summary>
		/// <param name="portalClientAssemblyFilePath">Path of portal client</param>
		/// <returns></returns>
		private bool checkPortalClientInterface(string portalClientAssemblyFilePath)
		{
			var isPortalClient = false;
			if(File.Exists(portalClientAssemblyFilePath))
			{
				AppDomainSetup domainInfo = AppDomain.CurrentDomain.SetupInformation;
				Evidence adevidence = new Evidence(AppDomain.CurrentDomain.Evidence);
				AppDomain domainTest = AppDomain.CreateDomain("PortalClientInterfaceTestDomain", adevidence, domainInfo);

				try
				{
					var proxy = (CosturaLoaderProxy)domainTest.CreateInstanceAndUnwrap(typeof(CosturaLoaderProxy).Assembly.FullName, typeof(CosturaLoaderProxy).FullName);
					proxy.ExecuteCosturaLoader(portalClientAssemblyFilePath);

					domainTest.CreateInstanceFromAndUnwrap(portalClientAssemblyFilePath, PortalManagerHubName);

					isPortalClient = true;
				}
				catch(SerializationException)
				{
					isPortalClient = true;
				}
				catch(Exception exception)
				{
					SiCPortalLogger.Instance.Warn("checkPortalClientInterface failed", exception);
				}

				AppDomain.Unload(domainTest);
			}

			return isPortalClient;
		}

		/// <summary>
		/// Serach for attach-method from costura loader-type-class, startup and load costura part-assemblies
		/// Source: https://github.com/Fody/Costura
		/// Workaround, because costura bug: https://github.com/Fody/Costura/issues/198
		/// 			   costura warn: http://stackoverflow.com/questions/26979514/avoid-assembly-load-warning-fody-costura
		/// </summary>
		private void executeCosturaLoader()
		{
			var assemblyLoader = UsedAssembly.GetType("Costura.AssemblyLoader", false, false);
			var attachMethod = assemblyLoader.GetMethod("Attach");

			if(attachMethod != null)
			{
				attachMethod.Invoke(null, new Object[0]);
			}
		}

		/// <summary>
		/// Register dependency for "AssmblyResolve, try to load built-in dependencies and assembly itself
		/// </summary>
		/// <returns></returns>
		internal LoadAssemblyStates LoadAssembly()
		{
			LoadAssemblyStates returnState = LoadAssemblyStates.ErrorUnknown;

			try
			{
				if(UsedAssembly == null)
				{
					if(!File.Exists(assemblyFilePath))
					{
						returnState = LoadAssemblyStates.ErrorFileNotFound;
					}
					else
					{
						//versionmissanrj
						if(!checkPortalClientInterface(assemblyFilePath))
						{
							File.Delete(assemblyFilePath);
							copyFallbackAssemblyToConnectPortalFolder();

							if(checkPortalClientInterface(assemblyFilePath))
							{
								//reloading itself
								UsedAssembly = Assembly.LoadFrom(assemblyFilePath);

								executeCosturaLoader();

								returnState = LoadAssemblyStates.Successful;
							}
							else
							{
								returnState = LoadAssemblyStates.ErrorUnknown;
							}
						}
						else
						{
							UsedAssembly = Assembly.LoadFrom(assemblyFilePath);

							executeCosturaLoader();

							returnState = LoadAssemblyStates.Successful;
						}
					}
				}
				else
				{
					return LoadAssemblyStates.Successful;
				}
			}
			catch(Exception exception)
			{
				SiCPortalLogger.Instance.Warn("LoadAssembly() - Exception", exception);
			}

			return returnState;
		}
	}

	/// <summary>
	/// Allow assembly-loading even for casted types (no serialization-exception)
	/// Source: http://stackoverflow.com/questions/1329007/cast-from-parenttype-to-childtype-results-in-a-serializationexception
	/// </summary>
	class CosturaLoaderProxy : MarshalByRefObject
	{
		/// <summary>
		/// Loader-Proxy, to allow costura loader in new appdomain even with casted types
		/// </summary>
		/// <param name="fileName"></param>
		internal void ExecuteCosturaLoader(string fileName)
		{
			Assembly.Load(File.ReadAllBytes(fileName)).GetType("Costura.AssemblyLoader").GetMethod("Attach").Invoke(null, new Object[0]);
		}
	}
}

/*
 * Looks up localized messages and other resource values for the prompting client. It prefers an
 * optional custom satellite assembly named after this assembly with a ".custom_resources.dll"
 * suffix, and falls back to the resources embedded in this assembly. Each public getter picks a
 * culture, and getResourceValue asks getResourceManager for that culture's manager. A key that
 * manager lacks is retried against the embedded manager. Managers are cached per CultureInfo in a
 * static Hashtable, and writes to that table and the one-time creation of the embedded-resource
 * singleton both lock writerLock.
 */
namespace CrystalDecisions.PromptingClientSDK
{
    using System;
    using System.IO;
    using System.Collections;
    using System.Configuration;
    using System.Resources;
    using System.Security;
    using System.Security.Permissions;
    using System.Reflection;
    using Microsoft.Win32;
    using System.Configuration.Assemblies;
    using System.Globalization;

    /// <summary>
    /// Callers use only static members; the single private instance exists to own the embedded
    /// ResourceManager.
    /// </summary>
    internal class PromptingClientSDKSys
    {
        /// <summary>
        /// Resource keys; each constant's value equals its own name, so the constant and the
        /// literal name select the same resource.
        /// </summary>
        internal const string InvalidObjectURI = "InvalidObjectURI";
        internal const string PromptObjectDoesNotExist = "PromptObjectDoesNotExist";
        internal const string InvalidPromptingInfo = "InvalidPromptingInfo";
        internal const string InvalidPromptingInputValues = "InvalidPromptingInputValues";
        internal const string InvalidLOVInfo = "InvalidLOVInfo";
        internal const string NonHierarchicalLOVNetwork = "NonHierarchicalLOVNetwork";
        internal const string LOVServerConnectionFails = "LOVServerConnectionFails";
        internal const string InvalidPromptRelationship = "InvalidPromptRelationship";
        internal const string FailedToSerializeRuntimeContext = "FailedToSerializeRuntimeContext";
        internal const string FailedToSerializeRenderOption = "FailedToSerializeRenderOption";
        internal const string FailedToDeserializeRuntimeContext = "FailedToDeserializeRuntimeContext";
        internal const string ProcessPromptingFailed = "ProcessPromptingFailed";
        internal const string FailedToDeserializeRenderOption = "FailedToDeserializeRenderOption";
        internal const string InvalidEditMaskMulti = "InvalidEditMaskMulti";
        internal const string InvalidEditMaskMono = "InvalidEditMaskMono";
        internal const string InconsistentLOVNetwork = "InconsistentLOVNetwork";
        internal const string LOVNetworkRelationsHaveCycle = "LOVNetworkRelationsHaveCycle";
        internal const string InvalidDBPromptLogonType = "InvalidDBPromptLogonType";
        internal const string PromptBrokerXMLFileFailure = "PromptBrokerXMLFileFailure";
        internal const string PromptRenderInitializationFailure = "PromptRenderInitializationFailure";
        internal const string DependentPromptMissingValue = "DependentPromptMissingValue";
        internal const string NoAppropriateSavedData = "NoAppropriateSavedData";
        internal const string ExceededMaxNSavedDataRecordsForLOV = "ExceededMaxNSavedDataRecordsForLOV";
        internal const string DBInfoRequired = "DBInfoRequired";
        internal const string FetchLOVException = "FetchLOVException";

        internal const string BooleanTrue = "BooleanTrue";
        internal const string BooleanFalse = "BooleanFalse";

        internal const string Error_MultipleParents = "Error_MultipleParents";
        internal const string Error_CannotModifyLOVDS = "Error_CannotModifyLOVDS";

        internal const string Error_Internal = "Error_Internal";
        internal const string Error_NullPointerException = "Error_NullPointerException";
        internal const string Error_IllegalArgumentException = "Error_IllegalArgumentException";

        //fetch LOV
        internal const string DslLovRawMessage = "DslLovRawMessage";

        static private bool loading = false;
        /// <summary>
        /// Lazily created singleton holding the embedded ResourceManager, reached only through
        /// GetLoader.
        /// </summary>
        static private PromptingClientSDKSys loader = null;

        /// <summary>
        /// Manager over the resources embedded in this assembly; every lookup falls back to it.
        /// </summary>
        private ResourceManager resources;
        /// <summary>
        /// Maps a CultureInfo to the ResourceManager chosen for it, either a custom satellite
        /// manager or the embedded one. Entries are added only under writerLock and never removed,
        /// so the choice made for a culture lasts for the AppDomain, and a custom assembly added
        /// later is not picked up for a culture already cached.
        /// </summary>
        private static Hashtable resourcesTable;
        /// <summary>
        /// Optional extra search root taken from the globalResourcePath application setting; when
        /// the setting is absent it is null and the global candidates are skipped.
        /// </summary>
        private static string globalResourcePath;
        /// <summary>
        /// Simple name of this assembly; the custom file name and the custom manager's base name
        /// are both built from it.
        /// </summary>
        private static string RESOURCE_FILE_NAME;

        /// <summary>
        /// Runs before any static member is used, so resourcesTable and writerLock exist before the
        /// first GetLoader or getResourceManager call. writerLock is declared at the bottom of the
        /// class with no initializer and is assigned only here.
        /// </summary>
        static PromptingClientSDKSys()
        {
            globalResourcePath = ConfigurationSettings.AppSettings["globalResourcePath"];

            resourcesTable = new Hashtable();

            FileIOPermission permission = new FileIOPermission(PermissionState.Unrestricted);
            permission.Assert();
            RESOURCE_FILE_NAME = typeof(CrystalDecisions.PromptingClientSDK.PromptingClientSDKSys).Assembly.GetName().Name;

            writerLock = new Object();
        }

        /// <summary>
        /// The base name is the fully qualified class name, so the embedded resources must be
        /// compiled under that name in this assembly.
        /// </summary>
        private PromptingClientSDKSys()
        {
            resources = new ResourceManager("CrystalDecisions.PromptingClientSDK.PromptingClientSDKSys", GetType().Module.Assembly);
        }

        /// <summary>
        /// To lazy load PromptingClientSDKSys.
        /// </summary>
        /// <returns>PromptingClientSDKSys loader.</returns>
        private static PromptingClientSDKSys GetLoader()
        {
            // get the loader lazily (double-check pattern)
            if (loader == null)
            {
                // The lock is shared with the cache writes in getResourceManager, so singleton
                // creation and table updates never overlap.
                lock (writerLock)
                {
                    // Re-checked under the lock, so two threads that both saw null create only one
                    // instance.
                    if (loader == null)
                    {
                        loading = true;
                        try
                        {
                            loader = new PromptingClientSDKSys();
                        }
                        finally
                        {
                            loading = false;
                        }
                    }
                }
            }
            return loader;
        }

        /// <summary>
        /// Returns the manager for keyInfo, probing folders for custom satellite assemblies only
        /// when the cache has no non-null entry for that culture. The result is never null: a
        /// failed probe falls back to the embedded manager, and only non-null managers are stored
        /// in the cache.
        /// </summary>
        public static ResourceManager getResourceManager(CultureInfo keyInfo)
        {
            ResourceManager rsc = null;
            // Fast path without the lock: a cached manager is used directly and the directory
            // probe is skipped.
            if (resourcesTable.Contains(keyInfo) && resourcesTable[keyInfo] != null)
            {
                rsc = (ResourceManager)resourcesTable[keyInfo];
            }
            else
            {
                CultureInfo cur = keyInfo;
                string langName = cur.Name;
                string parentLangName = cur.Parent.Name;
                // True for a specific culture such as fr-CA, whose parent fr is probed next; a
                // neutral culture such as fr is probed under its own name only.
                bool isSpecialCulture = !cur.IsNeutralCulture;
                // The assert covers only the BaseDirectory read and is reverted immediately after
                // it.
                FileIOPermission permission = new FileIOPermission(PermissionState.Unrestricted);
                permission.Assert();
                string basePath = AppDomain.CurrentDomain.BaseDirectory;
                CodeAccessPermission.RevertAssert();
                ArrayList list = new ArrayList();

                if (basePath != null)
                {
                    // Inside an ASP.NET request the probe uses the bin folder under the base
                    // directory; elsewhere it uses the base directory itself.
                    if(System.Web.HttpContext.Current != null)
                    {
                        //web situation
                        string path = Path.Combine(basePath, "bin");
                        list.Add(Path.Combine(path, langName));
                        if (isSpecialCulture)
                            list.Add(Path.Combine(path, parentLangName));
                    }
                    else
                    {
                        list.Add(Path.Combine(basePath, langName));
                        if (isSpecialCulture)
                            list.Add(Path.Combine(basePath, parentLangName));
                    }
                }
                // Global candidates come after the base-directory ones. For fr-CA outside the web,
                // the order is <base>\fr-CA, <base>\fr, <global>\fr-CA, <global>\fr.
                if (globalResourcePath != null)
                {
                    list.Add(Path.Combine(globalResourcePath, langName));
                    if (isSpecialCulture)
                        list.Add(Path.Combine(globalResourcePath, parentLangName));
                }

                // The first folder whose custom assembly loads wins, and later folders are not
                // tried; an empty list leaves rsc null and leads to the fallback below.
                foreach (string path in list)
                {
                    rsc = loadResource(RESOURCE_FILE_NAME, path);
                    if (rsc != null)
                        break;
                }
            }
            // No custom assembly was found: the embedded manager is used and cached for this
            // culture, so later calls skip the probe.
            if (rsc == null)
            {
                PromptingClientSDKSys loader = GetLoader();
                if (loader != null)
                    rsc = loader.resources;
                lock (writerLock)
                {
                    // Re-checked under the lock: if another thread cached a manager for this
                    // culture first, that cached one is returned instead.
                    if (!resourcesTable.Contains(keyInfo))
                        resourcesTable.Add(keyInfo, rsc);
                    else if (resourcesTable[keyInfo] == null)
                        resourcesTable[keyInfo] = rsc;
                    else
                        rsc = (ResourceManager)resourcesTable[keyInfo];
                }
            }
            else if (!resourcesTable.Contains(keyInfo) || resourcesTable[keyInfo] == null)
            {
                lock (writerLock)
                {
                    if (!resourcesTable.Contains(keyInfo) || resourcesTable[keyInfo] == null)
                        resourcesTable.Add(keyInfo, rsc);
                    else if (resourcesTable[keyInfo] == null)
                        resourcesTable[keyInfo] = rsc;
                    else
                        rsc = (ResourceManager)resourcesTable[keyInfo];
                }
            }
            return rsc;
        }

        /// <summary>
        /// Tries &lt;path&gt;\&lt;className&gt;.custom_resources.dll and wraps it in a
        /// ResourceManager whose base name is className, the assembly's simple name rather than the
        /// class name used for the embedded resources. It returns null when the file is missing or
        /// any step throws, so a bad candidate just moves the search on to the next folder.
        /// </summary>
        private static ResourceManager loadResource(string className, string path)
        {
            ResourceManager rsc = null;
            try
            {
                string assemblyfile = Path.Combine(path, className + ".custom_resources.dll");
                FileIOPermission permission = new FileIOPermission(FileIOPermissionAccess.Read, assemblyfile);
                // Read access is asserted for this one file only.
                permission.Assert();
                if (File.Exists(assemblyfile))
                {
                    Assembly assembly = Assembly.LoadFrom(assemblyfile);
                    rsc = new ResourceManager(className, assembly);
                }
                CodeAccessPermission.RevertAssert();
            }
            catch
            {
                rsc = null;
            }
            return rsc;
        }
        #region Custom resource handling

        /// <summary>
        /// This method uses the default local culture
        /// </summary>
        /// <param name="name">the resource id</param>
        /// <param name="args">the message arguments</param>
        ///<return>the requested message</return>
        public static string GetString(string name, params object[] args)
        {
            // Culture comes from SharedUtils.GetClientCulture. A call that passes no args binds to
            // the non-params GetString(string) overload instead, which returns an empty string
            // rather than null for a missing key.
            return GetString(CrystalDecisions.Shared.SharedUtils.GetClientCulture(), name, args);
        }

        /// <summary>
        /// This method uses the user defined culture
        /// </summary>
        /// <param name="culture">the user defined culture</param>
        /// <param name="name">the resource id</param>
        /// <param name="args">the message arguments</param>
        ///<return>the requested message</return>
        public static string GetString(CultureInfo culture, string name, params object[] args)
        {
            // The cast throws InvalidCastException when the stored value is not a string; a key
            // missing from both managers gives null.
            string resourceValue = (string)getResourceValue(name, culture);
            // With arguments, the value is a composite format: a value "{0} of {1}" with args 3
            // and 7 gives "3 of 7". A null value makes String.Format throw ArgumentNullException,
            // while without arguments the value, even null, is returned unchanged.
            if ((args != null) && (args.Length > 0))
            {
                return String.Format(resourceValue, args);
            }
            else
            {
                return resourceValue;
            }
        }

        /// <summary>
        /// Chosen by the compiler for calls that pass only a key, because a normal-form match beats
        /// the expanded params form.
        /// </summary>
        public static string GetString(string name)
        {
            return GetString(CrystalDecisions.Shared.SharedUtils.GetClientCulture(), name);
        }

        /// <summary>
        /// Returns an empty string when the key is missing from both managers or its value is not a
        /// string.
        /// </summary>
        public static string GetString(CultureInfo culture, string name)
        {
            string rtValue = "";
            Object resourceValue = getResourceValue(name, culture);

            if (resourceValue is string)
            {
                rtValue = (string)resourceValue;
            }
            return rtValue;
        }

        public static bool GetBoolean(string name)
        {
            return GetBoolean(CrystalDecisions.Shared.SharedUtils.GetClientCulture(), name);
        }

        /// <summary>
        /// Each typed getter returns the value only when its boxed type matches exactly; otherwise
        /// it returns the type's default, and no conversion is attempted. A resource stored as the
        /// string "true" read here gives false.
        /// </summary>
        public static bool GetBoolean(CultureInfo culture, string name)
        {
            bool rtValue = false;

            Object resourceValue = getResourceValue(name, culture);

            if (resourceValue is bool)
            {
                rtValue = (bool)resourceValue;
            }
            return rtValue;
        }

        public static char GetChar(string name)
        {
            return GetChar(CrystalDecisions.Shared.SharedUtils.GetClientCulture(), name);
        }

        /// <summary>
        /// A missing or non-char value gives '\0'.
        /// </summary>
        public static char GetChar(CultureInfo culture, string name)
        {
            char rtValue = '\0';

            Object resourceValue = getResourceValue(name, culture);

            if (resourceValue is char)
            {
                rtValue = (char)resourceValue;
            }
            return rtValue;
        }

        public static byte GetByte(string name)
        {
            return GetByte(CrystalDecisions.Shared.SharedUtils.GetClientCulture(), name);
        }

        public static byte GetByte(CultureInfo culture, string name)
        {
            byte rtValue = 0;

            Object resourceValue = getResourceValue(name, culture);

            if (resourceValue is byte)
            {
                rtValue = (byte)resourceValue;
            }
            return rtValue;
        }
        public static short GetShort(string name)
        {
            return GetShort(CrystalDecisions.Shared.SharedUtils.GetClientCulture(), name);
        }

        public static short GetShort(CultureInfo culture, string name)
        {
            short rtValue = 0;

            Object resourceValue = getResourceValue(name, culture);

            if (resourceValue is short)
            {
                rtValue = (short)resourceValue;
            }
            return rtValue;
        }

        public static int GetInt(string name)
        {
            return GetInt(CrystalDecisions.Shared.SharedUtils.GetClientCulture(), name);
        }

        /// <summary>
        /// A value stored as long or short gives 0 here, because an exact boxed int is required.
        /// </summary>
        public static int GetInt(CultureInfo culture, string name)
        {
            int rtValue = 0;

            Object resourceValue = getResourceValue(name, culture);

            if (resourceValue is int)
            {
                rtValue = (int)resourceValue;
            }
            return rtValue;
        }

        public static long GetLong(string name)
        {
            return GetLong(CrystalDecisions.Shared.SharedUtils.GetClientCulture(), name);
        }

        /// <summary>
        /// An int resource read through GetLong gives 0, because a boxed int is not a boxed long.
        /// </summary>
        public static long GetLong(CultureInfo culture, string name)
        {
            long rtValue = 0;

            Object resourceValue = getResourceValue(name, culture);

            if (resourceValue is long)
            {
                rtValue = (long)resourceValue;
            }
            return rtValue;
        }

        public static float GetFloat(string name)
        {
            return GetFloat(CrystalDecisions.Shared.SharedUtils.GetClientCulture(), name);
        }

        public static float GetFloat(CultureInfo culture, string name)
        {
            float rtValue = (float)0.0;

            Object resourceValue = getResourceValue(name, culture);

            if (resourceValue is float)
            {
                rtValue = (float)resourceValue;
            }
            return rtValue;
        }

        public static double GetDouble(string name)
        {
            return GetDouble(CrystalDecisions.Shared.SharedUtils.GetClientCulture(), name);
        }

        /// <summary>
        /// A value stored as float gives 0.0 here; no widening to double is done.
        /// </summary>
        public static double GetDouble(CultureInfo culture, string name)
        {
            double rtValue = 0.0;

            Object resourceValue = getResourceValue(name, culture);

            if (resourceValue is double)
            {
                rtValue = (double)resourceValue;
            }
            return rtValue;
        }

        public static Object GetObject(string name)
        {
            return GetObject(CrystalDecisions.Shared.SharedUtils.GetClientCulture(), name);
        }

        /// <summary>
        /// Returns the raw value, or null when neither manager has the key.
        /// </summary>
        public static Object GetObject(CultureInfo culture, string name)
        {
            return getResourceValue(name, culture);
        }

        /// <summary>
        /// Asks the culture's manager first, then retries a null result against the embedded
        /// manager with the same culture. A custom satellite assembly therefore overrides only the
        /// keys it actually contains.
        /// </summary>
        private static Object getResourceValue(string name, CultureInfo culture)
        {
            Object rtValue = null;
            ResourceManager rm = getResourceManager(culture);
            rtValue = rm.GetObject(name, culture);
            if (rtValue == null)
            {
                PromptingClientSDKSys loader = GetLoader();
                if (loader != null)
                {
                    ResourceManager resource = loader.resources;
                    rtValue = resource.GetObject(name, culture);
                }
            }
            return rtValue;
        }
        #endregion

        /// <summary>
        /// Guards singleton creation and every cache write; assigned in the static constructor.
        /// </summary>
        static private Object writerLock;
        static private bool writing = false;

    }
}

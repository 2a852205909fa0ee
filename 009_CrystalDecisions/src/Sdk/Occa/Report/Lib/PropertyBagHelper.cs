namespace CrystalDecisions.Sdk.Occa.Report.Lib {
    
    /// <summary>
    /// Holds only string constants used as shared keys, so it needs no instance state; being sealed
    /// keeps the key set in one place.
    /// </summary>
    public sealed class PropertyBagHelper {

		/// <summary>
		/// Database DLL Name resource key for <code>PROMPTPROPERTY_DATABASEDLLNAME</code>
		/// </summary>
		public const string CONNINFO_DATABASE_DLL = "Database DLL";
		
		/// <summary>
		/// Enable SSO resource key for <code>PROMPTPROPERTY_ENABLESSO</code>
		/// </summary>
		public const string CONNINFO_SSO_ENABLED = "SSO Enabled";
		
		/// <summary>
		/// Server Type resource key for <code>PROMPTPROPERTY_SERVERTYPE</code>
		/// </summary>
		public const string CONNINFO_SERVER_TYPE = "Server Type";
		
		/// <summary>
		/// Server name resource key for <code>PROMPTPROPERTY_SERVERNAME</code>
		/// </summary>
		public const string CONNINFO_SERVER_NAME = "Server Name";
		
		/// <summary>
		/// Database name resource key for <code>PROMPTPROPERTY_DATABASENAME</code>
		/// </summary>
		public const string CONNINFO_DATABASE_NAME = "Database Name";
		
		/// <summary>
		/// Connection string resource key for <code>PROMPTPROPERTY_CONN</code>
		/// </summary>
		public const string CONNINFO_CONNECTION_STRING = "Connection String";
		
		/// <summary>
		/// URI resource key for <code>PROMPTPROPERTY_URI</code>
		/// </summary>
		public const string CONNINFO_URI = "URI";
		
		/// <summary>
		/// FenraBex Query Engine DatabaseType resource key for <code>PROMPTPROPERTY_DATABASETYPE</code>
		/// </summary>
		public const string CONNINFO_CRQE_DATABASETYPE = "QE_DatabaseType";
		
		/// <summary>
		/// FenraBex Query Engine ServerDescription resource key for <code>PROMPTPROPERTY_SERVERDESCRIPTION</code>
		/// </summary>
		public const string CONNINFO_CRQE_SERVERDESCRIPTION = "QE_ServerDescription";
		
		/// <summary>
		/// FenraBex Query Engine SQLDB resource key for <code>PROMPTPROPERTY_SQLDB</code>
		/// </summary>
		public const string CONNINFO_CRQE_SQLDB = "QE_SQLDB";

		/// <summary>
		/// FenraBex Query Engine LogonProperties resource key for <code>PROMPTPROPERTY_LOGONROPERTIES</code>
		/// </summary>
		public const string CONNINFO_CRQE_LOGONPROPERTIES = "QE_LogonProperties";

		/// <summary>
		/// Pre-FenraBex Query Engine ServerName resource key for <code>PROMPTPROPERTY_PRE81_SERVERNAME</code>
		/// </summary>
		public const string CONNINFO_PRECRQE_SERVERNAME = "PreQEServerName";

		/// <summary>
		/// Unlike its neighbours, this key is lower case and not prefixed with QE, so it must be
		/// matched exactly as written against the stored connection properties rather than
		/// normalised.
		/// </summary>
		public const string CONNINFO_PRECRQE_DATABASENAME = "database";
		
		/// <summary>
		/// FenraBex Query Engine DatabaseName resource key for <code>PROMPTPROPERTY_CRQE_DATABASENAME</code>
		/// </summary>
		public const string CONNINFO_CRQE_DATABASENAME = "QE_DatabaseName";

		/// <summary>
		/// JDBC Database class name resource key for <code>JDBC_PROPERTY_DATABASECLASSNAME</code>
		/// </summary>
		public const string CONNINFO_JDBC_DATABASECLASSNAME = "Database Class Name";

		/// <summary>
		/// JDBC Connection URL resource key for <code>JDBC_PROPERTY_CONNECTIONURL</code>
		/// </summary>
		public const string CONNINFO_JDBC_CONNECTION_URL = "Connection URL";		
		
		/// <summary>
		/// Key for the data source type entry in a connection's property bag; the text is looked up
		/// as is, so renaming it breaks existing stored properties.
		/// </summary>
		public const string CONNINFO_DATASOURCE_TYPE = "Data Source Type";
		/// <summary>
		/// Key for the web-service security file location entry; the hyphenated spelling is part of
		/// the key and must stay unchanged.
		/// </summary>
		public const string CONNINFO_WS_SECURITY_FILE = "WS-Security File Location";

		/// <summary>
		/// Convert Multivalue to Table
		/// </summary>
		public const string CONNINFO_XML_CONVERT_MULTI2TABLE = "Convert Mulitivalue to Table";
		
		/// <summary>
		/// POJO Package Name resource key for <code>POJO_PROPERTY_PACKAGENAME</code>
		/// </summary>
		public const string CONNINFO_POJO_PACKAGE_NAME = "POJO Package Name";
		
		/// <summary>
		/// POJO Class Name resource key for <code>POJO_PROPERTY_CLASSNAME</code>
		/// </summary>
		public const string CONNINFO_POJO_CLASS_NAME = "POJO Class Name";

		/// <summary>
		/// POJO Type Path resource key for <code>POJO_PROPERTY_TYPEPATH</code>
		/// </summary>
		public const string CONNINFO_POJO_TYPE_PATH = "POJO Type Path";

		/// <summary>
		/// POJO Project Name resource key for <code>POJO_PROPERTY_PROJECTNAME</code>
		/// </summary>
		public const string CONNINFO_POJO_PROJECT_NAME = "POJO Project Name";

		/// <summary>
		/// DSL Datasource Web Service URL resource key for <code>DSL_PROPERTY_SERVER_NAME</code>
		/// </summary>
		public const string CONNINFO_DSL_WEB_SERVICE_URL = "Web Service URL";
		
		/// <summary>
		/// DSL Datasource authMode resource key for <code>DSL_PROPERTY_AUTHMODE</code>
		/// </summary>
		public const string CONNINFO_DSL_AUTH_MODE = "authMode";

		/// <summary>
		/// DSL Datasource repository Óbject path resource key for <code>DSL_PROPERTY_REPOSITORY_OBJECT_PATH</code>
		/// </summary>
		public const string CONNINFO_DSL_REPOSITORY_OBJECT_PATH = "Repository Object Path";

		/// <summary>
		/// DSL Datasource User ID resource key for <code>DSL_PROPERTY_USERID</code>
		/// </summary>
		public const string CONNINFO_DSL_USERID = "User ID";
		
		/// <summary>
		/// DSL Datasource password resource key for <code>DSL_PROPERTY_PASSWORD</code>
		/// </summary>
		public const string CONNINFO_DSL_PASSWORD = "Password";
		
		/// <summary>
		/// DSL Datasource Logon Token resource key for <code>DSL_PROPERTY_LOGON_TOKEN</code>
		/// </summary>
		public const string CONNINFO_DSL_LOGON_TOKEN = "Logon Token";

		/// <summary>
		/// DSL Datasource Info Object Cuid resource key for <code>DSL_PROPERTY_INFOBJECT_CUID</code>
		/// </summary>
		public const string CONNINFO_DSL_INFO_OBJECT_CUID = "Info Object Cuid";

		/// <summary>
		/// DSL Datasource Connection ID TimeStamp resource key for <code>DSL_PROPERTY_CONNECTION_TIMESTAMP</code>
		/// </summary>
		public const string CONNINFO_DSL_CONNECTION_TIMESTAMP = "Connection ID TimeStamp";

		/// <summary>
		/// DSL Datasource Info Object TimeStamp resource key for <code>DSL_PROPERTY_INFOBJECT_TIMESTAMP</code>
		/// </summary>
		public const string CONNINFO_DSL_INFO_OBJECT_TIMESTAMP = "Info Object TimeStamp";

		/// <summary>
		/// DSL Datasource UseDCO resource key
		/// </summary>
		public const string CONNINFO_DSL_USE_DCO = "Use DCO";

		/// <summary>
		/// Capability Query Editable Support
		/// </summary>
		public const string CAPINFO_QUERY_EDITABLE = "Query Editable Support";

		/// <summary>
		/// Capability Technical Name Support
		/// </summary>
		public const string CAPINFO_TECHNICAL_NAME = "Technical Name Support";

		/// <summary>
		/// Include on-demand subreport prompt property
		/// </summary>
		public const string PROMPTPROPERTY_INCLUDEONDEMANDSUBREPORT = "IncludeOndemandSubreport";

		/// <summary>
		/// Report name prompt property
		/// </summary>
		public const string PROMPTPROPERTY_REPORTNAME = "ReportName";

		/// <summary>
		/// All connections prompt property
		/// </summary>
		public const string PROMPTPROPERTY_ALL = "All";

		/// <summary>
		/// Include metadata sub-connections prompt property
		/// </summary>
		public const string PROMPTPROPERTY_INCLUDEMETADATASUBCONNECTIONS = "IncludeMetaDataSubConnections";

		/// <summary>
		/// Include OLAP connections prompt property
		/// </summary>
		public const string PROMPTPROPERTY_INCLUDEOLAPCONNECTIONS = "IncludeOlapConnections";

		/// <summary>
		/// Report object kind and layout keys kept beside the connection keys; their values are
		/// compared as plain strings, so spelling and case matter.
		/// </summary>
		public const string TEXTOBJECT = "TextObject";
		public const string GRAPHICS2D_OBJECT = "Graphics2DObject";
		public const string FIRST_BASELINE = "FirstBaseLine";
		/// <summary>
		/// Keys for the JNDI data source name and Java result set entries in the connection
		/// property bag.
		/// </summary>
		public const string JNDI_OPTIONALNAME = "JNDI Datasource Name";
		public const string JAVA_RESULTSET = "Java ResultSet";

		/// <summary>
		/// Status keys for print progress; the spelling of the second value is part of the key and
		/// must be matched exactly by anything reading the status.
		/// </summary>
		public const string STATUSKEY_PRINTCURRENTPAGE = "print_current_page";
		public const string STATUSKEY_PRINTPERCENTAGECOMPLETE = "print_precentage_complete";
    }
}

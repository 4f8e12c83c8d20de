// Stand-in for the LRP library's application settings (CLAPF, CLAPFConst): read from a plain XML settings file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Core
{
	/// <summary>
	/// Settings of the running application, read from an XML file:
	/// <code>
	/// &lt;TrzSettings&gt;
	///   &lt;DBFile&gt;trz.db&lt;/DBFile&gt;                 database file (created from SchemaFile when missing)
	///   &lt;SchemaFile&gt;../db/schema.sql&lt;/SchemaFile&gt;
	///   &lt;ImagePath&gt;images&lt;/ImagePath&gt;            image folder
	///   &lt;LogFile&gt;&lt;/LogFile&gt;                      empty: log to stderr
	///   &lt;AppID&gt;TRZ&lt;/AppID&gt; &lt;AppNM&gt;..&lt;/AppNM&gt;    no AppID element: no logged-in application
	///   &lt;DeviceID&gt;1&lt;/DeviceID&gt; &lt;StaffID&gt;1&lt;/StaffID&gt;
	///   &lt;Config section="*"&gt;&lt;Key name="BAR_FMT"&gt;MMDDSSSNNNN&lt;/Key&gt;...&lt;/Config&gt;
	/// &lt;/TrzSettings&gt;
	/// </code>
	/// Relative paths resolve against the settings file's folder.
	/// </summary>
	public sealed class CLAPF
	{
		/// <summary>Environment variable naming the settings file used when Initialize was not called.</summary>
		public const string SETTINGS_ENV = "TRZ_SETTINGS";
		/// <summary>Settings file looked for in the current directory otherwise.</summary>
		public const string DEFAULT_SETTINGS_FILE = "trz.settings.xml";
		/// <summary>Section whose keys every section sees.</summary>
		public const string COMMON_SECTION = "*";

		private static readonly object s_lock = new object();
		private static volatile CLAPF s_instance;

		/// <summary>The settings: those given to Initialize, else the file named by TRZ_SETTINGS, else trz.settings.xml in the current directory.</summary>
		public static CLAPF Instance
		{
			get
			{
				if (s_instance == null)
				{
					lock (s_lock)
					{
						if (s_instance == null)
						{
							string file = Environment.GetEnvironmentVariable(SETTINGS_ENV);
							if (string.IsNullOrEmpty(file))
							{
								file = DEFAULT_SETTINGS_FILE;
							}
							s_instance = new CLAPF(file);
						}
					}
				}
				return s_instance;
			}
		}

		/// <summary>Loads the settings file and makes it the Instance (for hosts and tests).</summary>
		public static CLAPF Initialize(string settingsFile)
		{
			CLAPF apf = new CLAPF(settingsFile);
			lock (s_lock)
			{
				s_instance = apf;
			}
			return apf;
		}

		private readonly string m_settingsFile;
		private readonly string m_baseDir;
		private readonly XElement m_root;
		// section -> key -> values in file order
		private readonly Dictionary<string, Dictionary<string, List<string>>> m_config =
			new Dictionary<string, Dictionary<string, List<string>>>(StringComparer.Ordinal);

		private CLAPF(string settingsFile)
		{
			m_settingsFile = Path.GetFullPath(settingsFile);
			if (!File.Exists(m_settingsFile))
			{
				throw new CLError(CLError.ERRORCODE.CL_ERR_NOTFOUND, CLError.ERRORTYPE.FILE_NOT_FOUND_ERROR,
					"Settings file not found: " + m_settingsFile
					+ " (call CLAPF.Initialize or set " + SETTINGS_ENV + ")");
			}
			m_baseDir = Path.GetDirectoryName(m_settingsFile);
			m_root = XDocument.Load(m_settingsFile).Root;

			foreach (XElement config in m_root.Elements("Config"))
			{
				string section = (string)config.Attribute("section") ?? COMMON_SECTION;
				Dictionary<string, List<string>> keys;
				if (!m_config.TryGetValue(section, out keys))
				{
					keys = new Dictionary<string, List<string>>(StringComparer.Ordinal);
					m_config.Add(section, keys);
				}
				foreach (XElement key in config.Elements("Key"))
				{
					string name = (string)key.Attribute("name");
					if (string.IsNullOrEmpty(name))
					{
						continue;
					}
					List<string> values;
					if (!keys.TryGetValue(name, out values))
					{
						values = new List<string>();
						keys.Add(name, values);
					}
					values.Add(key.Value);
				}
			}

			AppID = Text("AppID");
			AppNM = Text("AppNM");
			SysDefDeviceDeviceIDInt = Int("DeviceID");
			LoginStaffIDInt = Int("StaffID");
			DBFilePath = FullPath(Text("DBFile"));
			SchemaFilePath = FullPath(Text("SchemaFile"));
			ImagePath = FullPath(Text("ImagePath")) ?? m_baseDir;
			LogFilePath = FullPath(Text("LogFile"));
		}

		private string Text(string name)
		{
			XElement e = m_root.Element(name);
			return e == null ? null : e.Value.Trim();
		}

		private int Int(string name)
		{
			int value;
			return int.TryParse(Text(name), out value) ? value : DBDEF.INT_DEF;
		}

		private string FullPath(string path)
		{
			if (string.IsNullOrEmpty(path))
			{
				return null;
			}
			return Path.TrimEndingDirectorySeparator(Path.GetFullPath(path, m_baseDir));
		}

		/// <summary>Application id; null when the file names none (no logged-in application).</summary>
		public string AppID { get; private set; }
		public string AppNM { get; private set; }
		/// <summary>This device's id (UpPC/MakePC of written rows).</summary>
		public int SysDefDeviceDeviceIDInt { get; private set; }
		/// <summary>The logged-in staff id (UpStaff/MakeStaff of written rows).</summary>
		public int LoginStaffIDInt { get; private set; }
		/// <summary>Full path of the database file, null when not set.</summary>
		public string DBFilePath { get; private set; }
		/// <summary>Full path of the schema file used to create a new database, null when not set.</summary>
		public string SchemaFilePath { get; private set; }
		/// <summary>Full path of the image folder (without a trailing separator).</summary>
		public string ImagePath { get; private set; }
		/// <summary>Full path of the log file, null when logging to stderr.</summary>
		public string LogFilePath { get; private set; }

		/// <summary>
		/// The index-th value (0 = first) of key in section; keys of section "*" are seen from every section.
		/// Answers CL_OK with the value, or a CL_ERR_NOTFOUND error with value null when the key is not set.
		/// </summary>
		public CLError GetConfigNodeString(string section, string key, int index, out string value)
		{
			value = null;
			List<string> values;
			if ((!TryGetValues(section, key, out values) && !TryGetValues(COMMON_SECTION, key, out values))
				|| index < 0 || index >= values.Count)
			{
				return new CLError(CLError.ERRORCODE.CL_ERR_NOTFOUND, CLError.ERRORTYPE.CL_ERROR,
					"Setting not found: [" + section + "] " + key + " #" + index + " in " + m_settingsFile,
					typeof(CLAPF).Assembly.FullName, "GetConfigNodeString");
			}
			value = values[index];
			return CLError.CL_OK;
		}

		private bool TryGetValues(string section, string key, out List<string> values)
		{
			values = null;
			Dictionary<string, List<string>> keys;
			return key != null && m_config.TryGetValue(section, out keys) && keys.TryGetValue(key, out values);
		}

		/// <summary>Makes the image folder reachable (creates it when missing).</summary>
		public CLError MountDrive()
		{
			try
			{
				Directory.CreateDirectory(ImagePath);
				return CLError.CL_OK;
			}
			catch (Exception ex)
			{
				return new CLError(CLError.ERRORCODE.ERR_SYSTEM, CLError.ERRORTYPE.FILE_NOT_FOUND_ERROR,
					"Image folder not available: " + ImagePath, ex);
			}
		}
	}

	/// <summary>Constants of the application framework.</summary>
	public static class CLAPFConst
	{
		/// <summary>Staff id used when no application is logged in.</summary>
		public const int SYSTEM_STAFFID = 0;
	}
}

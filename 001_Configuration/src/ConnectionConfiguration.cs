/*
 * Keeps a process-wide record of which named SQL Server connection string is current, using the
 * connectionStrings section of the executable's configuration file as its store. A single instance
 * is built when the type is first used, and it starts from the name in the dataConfiguration
 * section and the string stored under that name. Static methods list, add, read and update
 * entries. On write they can RSA-encrypt the value to Base64 with the public key, and on read they
 * can decrypt it with the private key. Each write saves the file and refreshes the section so
 * later reads by name see the new value. Setting the current name reloads its string, and every
 * string change raises CurrentConnectionChanged.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Configuration;
using BrilaTor.Encryption;

namespace Configuration
{
    public class ConnectionConfiguration
    {
        /// <summary>
        /// RSA私钥
        /// </summary>
        private static readonly string privateKey = @"<RSAKeyValue>PRIVATE_KEY_PLACEHOLDER</RSAKeyValue>";
        /// <summary>
        /// RSA公钥
        /// </summary>
        private static readonly string publicKey = @"<RSAKeyValue><Modulus>rND9ELFPnfCGTPv3HVHPfuc9TtrqAY4/T+svIWkTIzPM9QgxrP9vtiwDDIvipWhNCdTXVhX5GVn39Kn7pVQ2q9KqEkIYjFTfloRg1c+sgq1rzHa/DVBj56vQwEkH44MbEeWzvu+P9Svd7IdYtI5kYSctWUVqqd6vlb4G0lNUSXk=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
        
        /// <summary>
        /// Created once when the type is first used, so the default name and string are read at
        /// that moment and not re-read later.
        /// </summary>
        private static readonly ConnectionConfiguration _Instance = new ConnectionConfiguration();
        /// <summary>
        /// 获取一个<see cref="ConnectionConfiguration"/>的实例。
        /// </summary>
        public static ConnectionConfiguration Instance
        {
            get { return _Instance; }
        }

        /// <summary>
        /// Fills the fields directly rather than through the properties, so no
        /// CurrentConnectionChanged event is raised. No exception escapes either, because both
        /// defaults fall back to an empty string on error.
        /// </summary>
        private ConnectionConfiguration()
        {
            _Properties = new Dictionary<string, object>();
            _CurrentConnectionName = DefaultConnectionName;
            _CurrentConnectionString = DefaultConnectionString;
        }

        #region 属性构建

        private string _CurrentConnectionString;
        private string _CurrentConnectionName;

        /// <summary>
        /// Free-form bag shared by every user of the singleton; nothing in this class reads or
        /// writes its entries.
        /// </summary>
        private readonly Dictionary<string, object> _Properties;
        /// <summary>
        /// 当前数据库调动态公共属性
        /// </summary>
        public Dictionary<string, object> Properties
        {
            get { return _Properties; }
        }
        
        /// <summary>
        /// 当前连接改变事件
        /// </summary>
        public event EventHandler CurrentConnectionChanged;

        /// <summary>
        /// 触发当前连接改变事件
        /// </summary>
        /// <param name="e"></param>
        protected void OnCurrentConnectionChanged(EventArgs e)
        {
            // Handlers run synchronously on the caller's thread, after the new string has already
            // been stored.
            if (CurrentConnectionChanged != null)
                CurrentConnectionChanged(this, e);
        }

        /// <summary>
        /// 获取默认连接字符串
        /// </summary>
        public static string DefaultConnectionString
        {
            get 
            {
                // Any failure, such as an empty default name or no entry under it, yields an empty
                // string instead of an exception.
                try
                {
                    return GetConnection(DefaultConnectionName);
                }
                catch
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// 获取或设置当前连接字符串
        /// </summary>
        public string CurrentConnectionString
        {
            get  {  return _CurrentConnectionString;  }
            set
            {
                // The event fires on every assignment, even when the value is unchanged.
                _CurrentConnectionString = value;
                //指本连接改变更新
                OnCurrentConnectionChanged(new EventArgs());
            }
        }

        /// <summary>
        /// 获取默认连接名(也是在配置文件配置defaultDatabase值)
        /// </summary>
        public static string DefaultConnectionName
        {
            get
            {
                try
                {
                    // A missing section gives null and therefore an empty name. A section of
                    // another type makes the cast throw, which is also turned into an empty name.
                    var databaseSetting = (DatabaseSetting)ConfigurationManager.GetSection("dataConfiguration");
                    return databaseSetting == null ? string.Empty : databaseSetting.DefaultDatabase;
                }
                catch
                {
                    return string.Empty;
                }
            }       
        }

        /// <summary>
        /// 获取或设置当前连接名称
        /// </summary>
        public string CurrentConnectionName
        {
            get
            {
                // Falls back to the default through the setter, so this read can also load the
                // default string and raise the change event. If the default name has no entry,
                // GetConnection throws out of this getter.
                if (string.IsNullOrEmpty(_CurrentConnectionName))
                    CurrentConnectionName = DefaultConnectionName;

                return _CurrentConnectionName;
            }
            set
            {
                // The name is stored before the lookup, so a failed lookup leaves the new name
                // paired with the old string.
                _CurrentConnectionName = value;
                // Stores the raw value as saved in the file, without decryption.
                CurrentConnectionString = GetConnection(value);               
            }
        }
        #endregion


        #region 连接方法

        #region 连接名静态方法

        /// <summary>
        /// 获取数据库连接服务器名称列表
        /// </summary>
        public static List<string> ConnectionNameList
        {
            get
            {
                var list = new List<string>();
                // Reads the file on each call, so indexes into the result depend on the file's
                // current order and contents.
                System.Configuration.Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                foreach (ConnectionStringSettings item in config.ConnectionStrings.ConnectionStrings)
                {
                    // Only System.Data.SqlClient entries are kept, and LocalSqlServer is excluded;
                    // both comparisons ignore case.
                    if (item.Name.Equals("LocalSqlServer", StringComparison.OrdinalIgnoreCase))
                        continue;

                    if (!item.ProviderName.Equals("System.Data.SqlClient", StringComparison.OrdinalIgnoreCase))
                        continue;

                    list.Add(item.Name);
                }

                return list;
            }
        }

        #endregion

        #region 添加连接

        /// <summary>
        /// 添加一个数据连接(默认不加密)
        /// </summary>
        /// <param name="name">连接服务器名称</param>
        /// <param name="connectionString">连接字符串</param>
        /// <returns></returns>
        public static bool AddConnection(string name, string connectionString)
        {
            return AddConnection(name, connectionString, false);
        }

        /// <summary>
        /// 添加一个数据连接
        /// </summary>
        /// <param name="name">连接服务器名称</param>
        /// <param name="connectionString">连接字符串</param>
        /// <param name="isEncrypt">是否加密</param>
        /// <returns></returns>
        public static bool AddConnection(string name, string connectionString, bool isEncrypt)
        {
            try
            {
                // A name that already exists is rejected with an exception before anything is
                // written.
                System.Configuration.Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
               
                //某一个连接服务器名称是否冲突存在，存在则抛出错误
                if(config.ConnectionStrings.ConnectionStrings[name] != null)
                    throw new Exception(string.Format("添加数据连接配置错误：数据库连接配置名称[{0}]已经存在。", name));


                //RSA公钥加密
                string connection = connectionString;
                // Encryption uses the public key and stores Base64, so such an entry must be read
                // back with GetConnection(name, true).
                if (isEncrypt)
                {
                    var encryData = new RSAEncryptor(publicKey).Encrypt(Encoding.UTF8.GetBytes(connection));
                    connection = Convert.ToBase64String(encryData);
                }

                //向配置文件中ConnectionStrings节下添加一项
                ConnectionStringSettings connSetting = new ConnectionStringSettings(name, connection, "System.Data.SqlClient");
                config.ConnectionStrings.ConnectionStrings.Add(connSetting);
                // Modified mode writes only changed settings. RefreshSection drops the cached
                // section so that GetConnection, which reads through ConfigurationManager, sees
                // the new entry.
                config.Save(ConfigurationSaveMode.Modified);
                ConfigurationManager.RefreshSection("connectionStrings");

                // Never returns false: a duplicate name or any save error is rethrown as a new
                // Exception.
                return true;

            }catch(Exception e){
                throw new Exception(string.Format("添加数据连接配置错误：{0}", e, e.Message));
            }
        }

        #endregion


        #region 设置连接

        /// <summary>
        /// 设置当前连接的事例(默认不加密)
        /// </summary>
        /// <param name="index">连接服务器的索引</param>
        /// <param name="connectionString">连接字符串</param>
        public void SetConnection(int index, string connectionString)
        {
            try
            {
                // The index points into the filtered ConnectionNameList, not the raw section.
                // Assigning the name first loads that entry's old string and raises the event; the
                // call below then stores the new string and raises it again. An out-of-range index
                // is wrapped and rethrown.
                CurrentConnectionName = ConnectionNameList[index];
                SetConnection(CurrentConnectionName, connectionString);

            }catch(Exception e){
                throw new Exception(string.Format("更新数据连接配置错误:{0}", index, e.Message), e);
            }
        }

        /// <summary>
        /// 设置当前连接的事例(默认不加密)
        /// </summary>
        /// <param name="name">连接服务器名称</param>
        /// <param name="connectionString">连接字符串</param>
        public void SetConnection(string name, string connectionString)
        {
            SetConnection(name, connectionString, false);
        }

        /// <summary>
        /// 更新一个数据连接(设置当前连接事例)
        /// </summary>
        /// <param name="name">连接服务器名称</param>
        /// <param name="connectionString">连接字符串</param>
        /// <param name="isEncrypt">是否加密</param>
        public void SetConnection(string name, string connectionString, bool isEncrypt)
        {
            try
            {
                System.Configuration.Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

                //RSA公钥加密
                String connection = connectionString;
                if (isEncrypt)
                {
                    var encryData = new RSAEncryptor(publicKey).Encrypt(Encoding.UTF8.GetBytes(connection));
                    connection = Convert.ToBase64String(encryData);
                }
                // The name must already exist: for an unknown name the indexer returns null and
                // this assignment throws. The provider is reset to System.Data.SqlClient on every
                // update.
                config.ConnectionStrings.ConnectionStrings[name].ConnectionString = connection;
                config.ConnectionStrings.ConnectionStrings[name].ProviderName = "System.Data.SqlClient";
                config.Save(ConfigurationSaveMode.Modified);
                // Refreshing lets later reads see the saved value. The in-memory string is
                // replaced only when name matches the current name under a case-sensitive
                // comparison, and it is replaced with the plaintext argument, not the encrypted
                // form written to the file.
                ConfigurationManager.RefreshSection("connectionStrings");

                // 如果更新当前连接，则设置当前连接字符串
                if (CurrentConnectionName.Equals(name))
                    CurrentConnectionString = connectionString;
            }
            catch (Exception e)
            {
                throw new Exception(string.Format("更新{0}数据连接配置错误:{1}", name, e.Message), e);
            }
        }

        #endregion


        #region 获取连接

        /// <summary>
        /// 获取指定名称的数据连接(默认不解密)
        /// </summary>
        /// <param name="name">连接服务器名称</param>
        /// <returns></returns>
        public static string GetConnection(string name)
        {
            return GetConnection(name, false);
        }

        /// <summary>
        /// 获取指定名称的数据连接
        /// </summary>
        /// <param name="name">连接服务器名称</param>
        /// <param name="isDecrypt">是否解密</param>
        /// <returns></returns>
        public static string GetConnection(string name,bool isDecrypt)
        {
            try
            {
                //RSA私钥解密
                string connection = ConfigurationManager.ConnectionStrings[name].ConnectionString;
                // An unknown name makes ConnectionStrings[name] null, so the read throws and is
                // rethrown with the name. Decryption reverses an encrypted write: Base64-decode,
                // decrypt with the private key, then read the bytes as UTF-8.
                if (isDecrypt)
                {
                    var decryData = new RSADecryptor(privateKey).Descrypt(Convert.FromBase64String(connection));
                    connection = Encoding.UTF8.GetString(decryData);
                }

                return connection;
            }
            catch (Exception e)
            {
                throw new Exception(string.Format("获取[{0}]数据连接配置错误:{1}", name, e.Message), e);
            }
        }

        /// <summary>
        /// 获取当前连接(默认不解密)
        /// </summary>
        /// <returns></returns>
        public string GetConnection()
        {
            // Uses the field directly, bypassing the getter's default fallback. It re-reads the
            // stored value from the file, which differs from CurrentConnectionString after an
            // encrypted SetConnection.
            return GetConnection(_CurrentConnectionName);
        }
        #endregion

        #endregion
        
    }

}

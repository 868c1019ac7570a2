// Stand-in for the MetaData sign-in and metadata server, which can't be had here. Its data is
// MetaData.xml; access keys are held in memory.
using System.Collections.Concurrent;
using System.Data;
using System.Globalization;
using System.ServiceModel;
using Gistiskyrslur_TestConsole.metadata;

namespace Stubs
{
    public class MetaDataStub : MetaDataSoap
    {
        private readonly DataSet data = new DataSet();
        private readonly ConcurrentDictionary<string, DataRow> keys = new ConcurrentDictionary<string, DataRow>();

        public MetaDataStub()
        {
            data.ReadXml(Path.Combine(AppContext.BaseDirectory, "MetaData.xml"));
        }

        public string ApplicationLogIn(string userName, string password, string applicationID)
        {
            return GetAccessKey(userName, password);
        }

        public string GetAccessKey(string UserName, string Password)
        {
            DataRow user;
            lock (data)
                user = data.Tables["Users"].Select().FirstOrDefault(row => (string)row["UserName"] == UserName && (string)row["Password"] == Password);
            if (user == null)
                throw new FaultException("Invalid user name or password");
            string key = Guid.NewGuid().ToString();
            keys[key] = user;
            return key;
        }

        public bool InvalidateAccessKey(string accessKey)
        {
            return keys.TryRemove(accessKey, out _);
        }

        public bool AccessKeyIsValid(string accessKey)
        {
            return keys.ContainsKey(accessKey);
        }

        // The user row of a held key, else the fault that every call with a key gives.
        public DataRow User(string accessKey)
        {
            DataRow user;
            if (accessKey == null || !keys.TryGetValue(accessKey, out user))
                throw new FaultException("Invalid access key");
            return user;
        }

        public bool ChangePassword(string sessionID, string oldPassword, string newPassword, string newPasswordConfirm)
        {
            DataRow user = User(sessionID);
            lock (data)
            {
                if ((string)user["Password"] != oldPassword || newPassword != newPasswordConfirm)
                    return false;
                user["Password"] = newPassword;
                return true;
            }
        }

        public string GetGeniusUserProperty(string sessionID, string propertyName)
        {
            DataRow user = User(sessionID);
            lock (data)
                return Convert.ToString(user[propertyName], CultureInfo.InvariantCulture);
        }

        public DataSet GetGeniusUserPropertiesDataSet(string sessionID)
        {
            DataRow user = User(sessionID);
            DataSet result = Select("Users", row => row == user);
            result.Tables[0].Columns.Remove("Password");
            return result;
        }

        public string GetActiveDirectoryUserProperty(string sessionID, string propertyName)
        {
            return GetGeniusUserProperty(sessionID, propertyName);
        }

        public DataSet GetActiveDirectoryUserProperties(string sessionID)
        {
            return GetGeniusUserPropertiesDataSet(sessionID);
        }

        public int UserDaysRemaining(string sessionID)
        {
            return (UserExpirationDate(sessionID) - DateTime.Today).Days;
        }

        public DateTime UserExpirationDate(string sessionID)
        {
            return DateTime.Parse(GetGeniusUserProperty(sessionID, "ExpirationDate"), CultureInfo.InvariantCulture);
        }

        public WebServices GetWebServicesMetaData(string accessKey)
        {
            User(accessKey);
            WebServices result = new WebServices();
            Copy(result, "WebServices", row => true);
            Copy(result, "WebMethods", row => true);
            return result;
        }

        public DataSet GetWebMethods(string AccessKey)
        {
            User(AccessKey);
            return Select("WebMethods", row => true);
        }

        public DataSet GetComplexWebMethods(string AccessKey)
        {
            User(AccessKey);
            return Select("WebMethods", row => (string)row["ReturnType"] == "DataSet");
        }

        public DataSet GetInputParameters(string AccessKey)
        {
            User(AccessKey);
            return Select("InputParameters", row => true);
        }

        public DataSet GetWebMethodMetaData(string AccessKey)
        {
            DataSet result = GetWebMethods(AccessKey);
            Copy(result, "InputParameters", row => true);
            return result;
        }

        public string GetServerName()
        {
            return Environment.MachineName;
        }

        public string GetServerDescription()
        {
            return (string)Select("WebServices", row => true).Tables[0].Rows[0]["Description"];
        }

        public string GetServerNamespace()
        {
            return (string)Select("WebServices", row => true).Tables[0].Rows[0]["Namespace"];
        }

        public DataSet SearchWebMethods(string searchString)
        {
            return Select("WebMethods", row => ((string)row["Name"]).Contains(searchString));
        }

        public DataSet SearchWebServices(string searchString)
        {
            return Select("WebServices", row => ((string)row["Name"]).Contains(searchString));
        }

        public string GetString(string AccessKey, string WebMethodID, string[] InputParameters)
        {
            return Convert.ToString(Compute(AccessKey, Id(WebMethodID), InputParameters), CultureInfo.InvariantCulture);
        }

        public double GetDouble(string AccessKey, string WebMethodID, string[] InputParameters)
        {
            return Convert.ToDouble(Compute(AccessKey, Id(WebMethodID), InputParameters), CultureInfo.InvariantCulture);
        }

        public int GetInt(string AccessKey, string WebMethodID, string[] InputParameters)
        {
            return Convert.ToInt32(Compute(AccessKey, Id(WebMethodID), InputParameters), CultureInfo.InvariantCulture);
        }

        public DataSet GetDataSet(string AccessKey, string WebServiceNamespace, string MethodName, string[] InputParameters)
        {
            object value = Compute(AccessKey, row => (string)row["Namespace"] == WebServiceNamespace && (string)row["Name"] == MethodName, InputParameters);
            DataSet result = new DataSet();
            result.Tables.Add(MethodName).Columns.Add("Value", value.GetType());
            result.Tables[0].Rows.Add(value);
            return result;
        }

        public string GetRecordset(string AccessKey, string WebMethodID, string[] InputParameters, string ColumnMetaDataXML)
        {
            object value = Compute(AccessKey, Id(WebMethodID), InputParameters);
            DataSet result = new DataSet();
            result.ReadXmlSchema(new StringReader(ColumnMetaDataXML));
            DataRow record = result.Tables[0].NewRow();
            record[0] = value;
            result.Tables[0].Rows.Add(record);
            return result.GetXml();
        }

        // A web method's value: its Expression with the input parameters put in, evaluated by DataTable.Compute.
        private object Compute(string accessKey, Func<DataRow, bool> method, string[] inputParameters)
        {
            User(accessKey);
            DataTable found = Select("WebMethods", method).Tables[0];
            if (found.Rows.Count == 0)
                throw new FaultException("Unknown web method");
            string expression = string.Format(CultureInfo.InvariantCulture, (string)found.Rows[0]["Expression"], inputParameters ?? new string[0]);
            return new DataTable().Compute(expression, null);
        }

        private static Func<DataRow, bool> Id(string webMethodID)
        {
            return row => (string)row["WebMethodID"] == webMethodID;
        }

        private DataSet Select(string table, Func<DataRow, bool> where)
        {
            DataSet result = new DataSet();
            Copy(result, table, where);
            return result;
        }

        private void Copy(DataSet into, string table, Func<DataRow, bool> where)
        {
            lock (data)
            {
                DataTable copy = data.Tables[table].Clone();
                foreach (DataRow row in data.Tables[table].Select().Where(where))
                    copy.ImportRow(row);
                into.Tables.Add(copy);
            }
        }
    }
}

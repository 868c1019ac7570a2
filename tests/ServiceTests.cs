/*
 * Starts the servers from StubServer once on a free local port and drives them through the same
 * generated SOAP clients the console uses, so every call crosses HTTP and SOAP serialization.
 * Sign-in is as user test with password test, and the one test that changes the password puts it
 * back. Reports sent are counted on the server for the whole run, so no test assumes a fixed
 * count.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using Gistiskyrslur_TestConsole.gistiskyrslur;
using Gistiskyrslur_TestConsole.metadata;
using Stubs;
using Xunit;

// One class, so that its tests, sharing the stand-in's user and reports, run one at a time.
public class ServiceTests
{
    const string Report = "<Gistiskyrsla/>", Malformed = "<Gistiskyrsla><Gestir></Gistiskyrsla>";
    /// <summary>
    /// Port 0 lets Kestrel pick a free port, and Urls.First() reads back the address it bound;
    /// being static, this runs once and every test shares one server.
    /// </summary>
    static readonly string Url = StubServer.Start(new[] { "--urls", "http://127.0.0.1:0" }).Urls.First();
    /// <summary>
    /// xUnit builds a new instance per test, so each test gets its own client objects while talking
    /// to the shared server.
    /// </summary>
    readonly MetaDataSoapClient metaData = new MetaDataSoapClient(new BasicHttpBinding(), new EndpointAddress(Url + "/MetaData.asmx"));
    readonly Gistiskyrslur_v01Soap reports = new ChannelFactory<Gistiskyrslur_v01Soap>(new BasicHttpBinding(), new EndpointAddress(Url + "/Gistiskyrslur_v01.asmx")).CreateChannel();

    string Key()
    {
        return metaData.GetAccessKey("test", "test");
    }

    [Fact]
    public void ConsoleRunValidatesAndSendsTheReport()
    {
        string report = Path.GetTempFileName();
        File.WriteAllText(report, Report);
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        // Runs the console's Main through the entry point of the assembly that holds the generated
        // clients, with the four arguments it needs, and captures what it prints.
        typeof(MetaDataSoapClient).Assembly.EntryPoint.Invoke(null, new object[] { new[] { Url, "test", "test", report } });
        // \d+ accepts any count because other tests may have sent reports first; \r?\n accepts
        // either line ending.
        Assert.Matches(@"^Validate: OK\r?\nSend: \d+\r?\n$", output.ToString());
    }

    [Fact]
    public void AccessKeyIsValidUntilInvalidated()
    {
        // Keys from GetAccessKey and ApplicationLogIn must behave alike; the second invalidation
        // returns false because the key is already gone.
        foreach (string key in new[] { Key(), metaData.ApplicationLogIn("test", "test", "Gistiskyrslur") })
        {
            Assert.True(metaData.AccessKeyIsValid(key));
            Assert.True(metaData.InvalidateAccessKey(key));
            Assert.False(metaData.AccessKeyIsValid(key));
            Assert.False(metaData.InvalidateAccessKey(key));
        }
    }

    [Fact]
    public void ChangedPasswordSignsIn()
    {
        // Changes test to new, signs in with new and changes it back; if the second step fails,
        // every later sign-in as test fails too.
        Assert.True(metaData.ChangePassword(Key(), "test", "new", "new"));
        Assert.True(metaData.ChangePassword(metaData.GetAccessKey("test", "new"), "new", "test", "test"));
    }

    [Fact]
    public void ChangePasswordRefusesAWrongOldPasswordOrConfirmation()
    {
        Assert.False(metaData.ChangePassword(Key(), "wrong", "new", "new"));
        Assert.False(metaData.ChangePassword(Key(), "test", "new", "other"));
        // A fresh sign-in with the old password shows that neither refused call changed it.
        Assert.True(metaData.AccessKeyIsValid(Key()));
    }

    [Fact]
    public void UserPropertiesAreTheSignedInUsers()
    {
        string key = Key();
        Assert.Equal("Test User", metaData.GetGeniusUserProperty(key, "FullName"));
        Assert.Equal("test@example.com", metaData.GetActiveDirectoryUserProperty(key, "Email"));
        foreach (DataSet properties in new[] { metaData.GetGeniusUserPropertiesDataSet(key), metaData.GetActiveDirectoryUserProperties(key) })
        {
            Assert.Equal("test", properties.Tables["Users"].Rows[0]["UserName"]);
            Assert.False(properties.Tables["Users"].Columns.Contains("Password"));
        }
    }

    [Fact]
    public void AccountExpiresOnTheUsersDate()
    {
        DateTime expires = new DateTime(2030, 12, 31);
        Assert.Equal(expires, metaData.UserExpirationDate(Key()));
        // Days counts whole days from today; both values are midnights, so an expiry 10 days ahead
        // gives 10.
        Assert.Equal((expires - DateTime.Today).Days, metaData.UserDaysRemaining(Key()));
    }

    [Fact]
    public void WebServiceMetaDataListsServicesMethodsAndParameters()
    {
        string key = Key();
        WebServices services = metaData.GetWebServicesMetaData(key);
        Assert.Equal(2, services.Tables["WebServices"].Rows.Count);
        Assert.Equal(2, services.Tables["WebMethods"].Rows.Count);
        Assert.Equal(2, metaData.GetWebMethods(key).Tables["WebMethods"].Rows.Count);
        Assert.Equal("Product", metaData.GetComplexWebMethods(key).Tables["WebMethods"].Rows.Cast<DataRow>().Single()["Name"]);
        Assert.Equal(4, metaData.GetInputParameters(key).Tables["InputParameters"].Rows.Count);
        DataSet method = metaData.GetWebMethodMetaData(key);
        Assert.Equal(new[] { "WebMethods", "InputParameters" }, method.Tables.Cast<DataTable>().Select(table => table.TableName));
    }

    [Fact]
    public void ServerIdentityIsItsFirstWebService()
    {
        Assert.Equal(Environment.MachineName, metaData.GetServerName());
        Assert.Equal("Sign-in and web service metadata", metaData.GetServerDescription());
        Assert.Equal("http://tempuri.org/", metaData.GetServerNamespace());
    }

    [Fact]
    public void SearchFindsRowsWhoseNameContainsTheText()
    {
        // Matching is on a substring of Name, so rod finds Product and skyrsl finds
        // Gistiskyrslur_v01.
        Assert.Equal("Product", metaData.SearchWebMethods("rod").Tables[0].Rows.Cast<DataRow>().Single()["Name"]);
        Assert.Equal("Gistiskyrslur_v01", metaData.SearchWebServices("skyrsl").Tables[0].Rows.Cast<DataRow>().Single()["Name"]);
    }

    [Fact]
    public void WebMethodsComputeTheirValueFromTheParameters()
    {
        string key = Key();
        // Method 1 with 2 and 3.5 is expected to give 5.5, and GetString the same value as
        // invariant text.
        Assert.Equal(5.5, metaData.GetDouble(key, "1", new[] { "2", "3.5" }));
        Assert.Equal("5.5", metaData.GetString(key, "1", new[] { "2", "3.5" }));
        Assert.Equal(6, metaData.GetInt(key, "2", new[] { "2", "3" }));
        Assert.Equal(6, metaData.GetDataSet(key, "http://tempuri.org/", "Product", new[] { "2", "3" }).Tables["Product"].Rows[0]["Value"]);
        // A one-column schema, table Row with a double column Total, tells GetRecordset how to
        // name and type the value it writes.
        DataTable columns = new DataTable("Row");
        columns.Columns.Add("Total", typeof(double));
        StringWriter schema = new StringWriter();
        columns.WriteXmlSchema(schema);
        Assert.Contains("<Total>5.5</Total>", metaData.GetRecordset(key, "1", new[] { "2", "3.5" }, schema.ToString()));
    }

    [Fact]
    public void ValidateNamesWhatIsWrongWithAReport()
    {
        Assert.Equal("OK", reports.Validate(new ValidateRequest(Key(), Report)).ValidateResult);
        Assert.Contains("Gestir", reports.Validate(new ValidateRequest(Key(), Malformed)).ValidateResult);
    }

    [Fact]
    public void SendCountsTheReportsKeptAndKeepsNoMalformedOne()
    {
        int first = int.Parse(reports.Send(new SendRequest(Key(), Report)).SendResult);
        Assert.Contains("Gestir", reports.Send(new SendRequest(Key(), Malformed)).SendResult);
        // If the first send returned 3, the next well-formed one must return 4, which shows the
        // malformed one was not kept.
        Assert.Equal((first + 1).ToString(), reports.Send(new SendRequest(Key(), Report)).SendResult);
    }

    [Fact]
    public void ServerFaultsReachTheCaller()
    {
        Assert.Equal("Invalid user name or password", Assert.Throws<FaultException>(() => metaData.GetAccessKey("test", "wrong")).Message);
        string key = Key();
        Assert.Equal("Unknown web method", Assert.Throws<FaultException>(() => metaData.GetDouble(key, "9", new string[0])).Message);
        metaData.InvalidateAccessKey(key);
        Assert.Equal("Invalid access key", Assert.Throws<FaultException>(() => metaData.GetWebMethods(key)).Message);
        // After invalidation the report service refuses the key too, because both services check
        // keys in one store.
        Assert.Equal("Invalid access key", Assert.Throws<FaultException>(() => reports.Validate(new ValidateRequest(key, Report))).Message);
    }
}

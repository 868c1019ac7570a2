// Stand-in for the Gistiskyrslur_v01 server, which can't be had here: checks the access key against the
// MetaData stand-in's keys, checks that a report is well-formed XML and keeps the reports sent in memory.
using System.Xml;
using Gistiskyrslur_TestConsole.gistiskyrslur;

namespace Stubs
{
    public class GistiskyrslurStub : Gistiskyrslur_v01Soap
    {
        private readonly MetaDataStub metaData;
        private readonly List<string> reports = new List<string>();

        public GistiskyrslurStub(MetaDataStub metaData)
        {
            this.metaData = metaData;
        }

        public ValidateResponse Validate(ValidateRequest request)
        {
            return new ValidateResponse(Check(request.AccessKey, request.Xml));
        }

        public SendResponse Send(SendRequest request)
        {
            string result = Check(request.AccessKey, request.Xml);
            if (result != "OK")
                return new SendResponse(result);
            lock (reports)
            {
                reports.Add(request.Xml);
                return new SendResponse(reports.Count.ToString());
            }
        }

        // OK when the report is well-formed XML, else the XML parser's message.
        private string Check(string accessKey, string xml)
        {
            metaData.User(accessKey);
            try
            {
                new XmlDocument().LoadXml(xml);
                return "OK";
            }
            catch (XmlException e)
            {
                return e.Message;
            }
        }
    }
}

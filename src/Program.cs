/*
 * Signs in to the MetaData service for an access key, has the Gistiskyrslur_v01 service validate
 * and then send the XML report read from a file, prints both results and then gives the key back.
 * Both services sit under the same base URL and share one binding.
 */
namespace Gistiskyrslur_TestConsole
{
    using System;
    using System.IO;
    using System.ServiceModel;
    using Gistiskyrslur_TestConsole.gistiskyrslur;
    using Gistiskyrslur_TestConsole.metadata;

    class Program
    {
        static void Main(string[] args)
        {
            // With fewer than four arguments it prints the usage line and returns before any
            // service call.
            if (args.Length < 4)
            {
                Console.WriteLine("Usage: Gistiskyrslur_TestConsole URL USER PASSWORD REPORT.xml");
                return;
            }
            string url = args[0];
            BasicHttpBinding binding = new BasicHttpBinding();
            MetaDataSoapClient metaData = new MetaDataSoapClient(binding, new EndpointAddress(url + "/MetaData.asmx"));
            Gistiskyrslur_v01Soap gistiskyrslur = new ChannelFactory<Gistiskyrslur_v01Soap>(binding, new EndpointAddress(url + "/Gistiskyrslur_v01.asmx")).CreateChannel();

            string accessKey = metaData.GetAccessKey(args[1], args[2]);
            string xml = File.ReadAllText(args[3]);
            Console.WriteLine("Validate: " + gistiskyrslur.Validate(new ValidateRequest(accessKey, xml)).ValidateResult);
            Console.WriteLine("Send: " + gistiskyrslur.Send(new SendRequest(accessKey, xml)).SendResult);
            metaData.InvalidateAccessKey(accessKey);
        }
    }
}

// Stand-in host for the MetaData and Gistiskyrslur_v01 servers, which can't be had here: serves the
// project's own contracts with SoapCore at /MetaData.asmx and /Gistiskyrslur_v01.asmx.
using System.ServiceModel.Channels;
using System.Xml;
using System.Xml.Linq;
using Gistiskyrslur_TestConsole.gistiskyrslur;
using Gistiskyrslur_TestConsole.metadata;
using SoapCore;
using SoapCore.Extensibility;
using SoapCore.ServiceModel;

namespace Stubs
{
    public static class StubServer
    {
        public static WebApplication Start(string[] args)
        {
            WebApplicationBuilder builder = WebApplication.CreateBuilder(args);
            builder.Services.AddSoapCore();
            builder.Services.AddSingleton<MetaDataStub>();
            builder.Services.AddSingleton<MetaDataSoap>(services => services.GetRequiredService<MetaDataStub>());
            builder.Services.AddSingleton<Gistiskyrslur_v01Soap, GistiskyrslurStub>();
            builder.Services.AddSoapMessageInspector(new DataSetReplyInspector());
            WebApplication app = builder.Build();
            IApplicationBuilder pipeline = app;
            pipeline.UseSoapEndpoint<MetaDataSoap>("/MetaData.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
            pipeline.UseSoapEndpoint<Gistiskyrslur_v01Soap>("/Gistiskyrslur_v01.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
            app.Start();
            return app;
        }

        public static void Main(string[] args)
        {
            Start(args).WaitForShutdown();
        }
    }

    // SoapCore writes a DataSet result as <DataSet>; the WCF client reads <{Operation}Result>.
    public class DataSetReplyInspector : IMessageInspector2
    {
        public object AfterReceiveRequest(ref Message message, ServiceDescription serviceDescription)
        {
            return null;
        }

        public void BeforeSendReply(ref Message reply, ServiceDescription serviceDescription, object correlationState)
        {
            XElement wrapper = (XElement)XNode.ReadFrom(reply.GetReaderAtBodyContents());
            XElement result = wrapper.Elements().FirstOrDefault();
            if (result != null && wrapper.Name.LocalName != "Fault")
            {
                result.Attributes("xmlns").Remove();
                result.Name = wrapper.Name.Namespace + (wrapper.Name.LocalName.Replace("Response", "") + "Result");
            }
            Message renamed = Message.CreateMessage(reply.Version, reply.Headers.Action, wrapper.CreateReader());
            renamed.Headers.CopyHeadersFrom(reply);
            renamed.Properties.CopyProperties(reply.Properties);
            reply = renamed;
        }
    }
}

namespace Gistiskyrslur_TestConsole.gistiskyrslur {
    using System;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://webservices.dortedex.example/Gistiskyrslur_v01", ConfigurationName="gistiskyrslur.Gistiskyrslur_v01Soap")]
    public interface Gistiskyrslur_v01Soap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.dortedex.example/Validate", ReplyAction="*")]
        Gistiskyrslur_TestConsole.gistiskyrslur.ValidateResponse Validate(Gistiskyrslur_TestConsole.gistiskyrslur.ValidateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices.dortedex.example/Send", ReplyAction="*")]
        Gistiskyrslur_TestConsole.gistiskyrslur.SendResponse Send(Gistiskyrslur_TestConsole.gistiskyrslur.SendRequest request);
    }
}

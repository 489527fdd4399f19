/*
 * Declares a WCF contract with one string operation and an implementation that returns the message
 * behind a fixed prefix.
 */
using System.ServiceModel;

namespace Alnofen.WCFSamples.Routing
{
    [ServiceContract]
    public interface IService
    {
        [OperationContract]
        string Process(string message);
    }
}

namespace Alnofen.WCFSamples.Routing.BackupService2Imp
{
    public class Implementation : IService
    {
        public string Process(string message)
        {
            // A null message returns just the prefix, since string concatenation treats null as
            // empty.
            return "Backup Service2: " + message;
        }
    }
}

/*
 * Hosts the Implementation service in a console process, printing one message when the host opens
 * and another when it closes after Enter.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Routing;

using Alnofen.WCFSamples.Routing.BackupService2Imp;
using Alnofen.WCFSamples.Routing;

namespace PrimaryServiceHost
{
    class Program
    {
        static string address = string.Empty;

        static void Main(string[] args)
        {
            ServiceHost sh = new ServiceHost(typeof(Implementation));
            // Uses the first base address, so at least one must be configured or the index throws;
            // kept static so the Opened handler can print it.
            address = sh.BaseAddresses[0].ToString();

            // Attached before Open, or the opening message would be missed.
            sh.Opened += new EventHandler(SH_Opened);
            sh.Closed += new EventHandler(SH_Closed);

            sh.Open();

            // Keeps the host alive until Enter, then closes it.
            Console.ReadLine();
            sh.Close();

        }

        static void SH_Closed(object sender, EventArgs e)
        {
            Console.WriteLine("Backup Service2 Down...");
        }

        static void SH_Opened(object sender, EventArgs e)
        {
            Console.WriteLine("Backup Service2 Up at {0}", address);
        }
    }
}

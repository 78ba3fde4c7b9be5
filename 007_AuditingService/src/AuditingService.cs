/*
 * Auditor implements the single one-way WCF operation by printing sender, message type and body to
 * the console, then a separator line.
 */
using System;
using System.ServiceModel;

namespace AuditingService
{
	[ServiceContract]
	public interface IAudit
	{
		/// <summary>
		/// Callers get no reply, so errors raised while processing do not reach them.
		/// </summary>
		[OperationContract(IsOneWay = true)]
		void ProcessMessage(string reportedFrom, string messageType, string message );
	}

	public class Auditor : IAudit
	{
		public void ProcessMessage(string reportedFrom, string messageType, string message)
		{

			Console.WriteLine("Received Message From:" + reportedFrom);
			Console.WriteLine("Processing Message of Type:" + messageType);
			Console.WriteLine("Message:" );
			Console.WriteLine( message);

			Console.WriteLine("--------------------------------");
		}
	}
}

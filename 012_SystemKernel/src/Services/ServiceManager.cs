/*
 * Holds process-wide logging and message services that default to logging through a debug writer
 * and to messages on the console. Because both fields start with an instance and both setters
 * refuse null, the getters never return null.
 */
using System;

namespace SystemKernel.Services
{
	public static class ServiceManager
	{
		private static ILoggingService loggingService = new TextWriterLoggingService(new DebugTextWriter());
		
		public static ILoggingService LoggingService {
			get {
				return loggingService;
			}
			set {
				// Refusing null keeps the non-null guarantee, so callers can use the service
				// directly.
				if (value == null)
					throw new ArgumentNullException();
				loggingService = value;
			}
		}
		
		private static IMessageService messageService = new TextWriterMessageService(Console.Out);
		
		public static IMessageService MessageService {
			get {
				return messageService;
			}
			set {
				if (value == null)
					throw new ArgumentNullException();
				messageService = value;
			}
		}
	}
}

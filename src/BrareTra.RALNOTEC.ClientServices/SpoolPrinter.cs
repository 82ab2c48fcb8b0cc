/*
 * Holds the descriptive details of one spooler printer as plain settable properties, adding port,
 * driver, network and capability fields to what SpoolPrinterBasic carries; nothing here computes
 * or checks values, so callers fill and read them directly.
 */
using Microsoft.Win32.SafeHandles;
using BrareTra.RALNOTEC.Common;
namespace BrareTra.RALNOTEC.ClientServices
{
	public class SpoolPrinter : SpoolPrinterBasic
	{
		// PORT
		public string Port
		{
			
			get;
			
			set;
		}
		// LOCATION
		public string Location
		{
			
			get;
			
			set;
		}
		// MODEL
		public string Model
		{
			
			get;
			
			set;
		}
		// SHARE NAME
		public string ShareName
		{
			
			get;
			
			set;
		}
		// DRIVER
		public string Driver
		{
			
			get;
			
			set;
		}
		// DRIVER VERSION
		public string DriverVersion
		{
			
			get;
			
			set;
		}
		// PRINTER STATE
		public SpoolPrinterStatus Status
		{
			
			get;
			
			set;
		}
		// NUM JOBS
		public int NumJobs
		{
			
			// No range is enforced, so a negative job count is stored as given.
			get;
			
			set;
		}
		// IP PORT
		public bool IsIPPrinter
		{
			
			get;
			
			set;
		}
		/// <summary>
		/// Kept independently of IsIPPrinter; nothing ties the two flags together, so any
		/// combination can be set.
		/// </summary>
		public bool IPIsLPR
		{
			
			get;
			
			set;
		}
		// IP ADDRESS
		public string IPAddress
		{
			
			get;
			
			set;
		}
		// IP MAC
		public string IPMACAddress
		{
			
			get;
			
			set;
		}
		// IP PORT QUEUE
		public string IPPortQueue
		{
			
			get;
			
			set;
		}
		// COLOR
		public bool ColorCapable
		{
			
			get;
			
			set;
		}
		// DUPLEX
		public bool DuplexCapable
		{
			
			get;
			
			set;
		}
		public string LocalName
		{
			
			get;
			
			set;
		}
		public string LocalKey
		{
			
			get;
			
			set;
		}
		public string UNC
		{
			
			get;
			
			set;
		}
		/// <summary>
		/// Leaves every property at its default: null strings, false flags, zero NumJobs and the
		/// default SpoolPrinterStatus value.
		/// </summary>
		public SpoolPrinter()
		{
		}
	}
}

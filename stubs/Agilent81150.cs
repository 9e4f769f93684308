// Stand-in for the instrument driver (Agilent.Agilent81150.Interop) and the signal generator behind it,
// simulation only: written from the demo's calls, it keeps the settings it is given and reaches no instrument.
using System;
using System.Collections.Generic;

namespace Agilent.Agilent81150.Interop
{
	public enum Agilent81150OutputFunctionEnum { Agilent81150OutputFunctionSquare }
	public enum Agilent81150AMInternalFunctionEnum { Agilent81150AMInternalFunctionSine }

	public class Agilent81150
	{
		public Identity Identity = new Identity { Identifier = "Agilent81150" };
		public Utility Utility = new Utility();
		public Dictionary<string, IAgilent81150Channel2> Channels2 = new Dictionary<string, IAgilent81150Channel2>
		{
			{ "Channel1", new IAgilent81150Channel2() },
			{ "Channel2", new IAgilent81150Channel2() }
		};
		public bool Initialized;

		public void Initialize(string resourceName, bool idQuery, bool reset, string optionString)
		{
			if (!optionString.Contains("simulate=true", StringComparison.OrdinalIgnoreCase))
			{
				throw new InvalidOperationException("No instrument can be reached at " + resourceName + "; only simulate=true works here.");
			}
			Identity.InstrumentModel = "81150 simulator";
			Identity.InstrumentFirmwareRevision = "1.0 (simulated)";
			Initialized = true;
		}

		public void Close()
		{
			Initialized = false;
		}
	}

	public class Agilent81150Class : Agilent81150
	{
	}

	public class Identity
	{
		public string Identifier, InstrumentModel, InstrumentFirmwareRevision;
	}

	public class Utility
	{
		// The simulated instrument makes no errors, so its queue is always empty.
		public void ErrorQuery(ref Int32 code, ref string message)
		{
			code = 0;
			message = "No error";
		}
	}

	public class IAgilent81150Channel2
	{
		public Output Output = new Output();
		public AM AM = new AM();
	}

	public class Output
	{
		public double Load, Frequency;
		public Agilent81150OutputFunctionEnum Function;
		public Voltage Voltage = new Voltage();
		public bool Enabled;
	}

	public class Voltage
	{
		public double Amplitude;
	}

	public class AM
	{
		public Agilent81150AMInternalFunctionEnum InternalFunction;
		public double InternalFrequency, Depth;
		public bool Enabled;
	}
}

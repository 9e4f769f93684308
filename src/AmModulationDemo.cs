/*
 * Configures one channel of a simulated signal generator through its interop driver: a 5 kHz
 * square wave amplitude-modulated by a 200 Hz sine at 80% depth. It then enables output and prints
 * the driver's error queue.
 */
using System;

namespace AMLowLevel
{
	class AmModulationDemo
	{
		[STAThread]
		static void Main(string[] args)
		{

			Agilent.Agilent81150.Interop.Agilent81150 driver = new Agilent.Agilent81150.Interop.Agilent81150Class();

			try
			{
				Console.WriteLine("Identifier: " + driver.Identity.Identifier );   

				// The simulate option lets the demo run without an instrument at this resource
				// address.
				driver.Initialize("GPIB1::13::INSTR", false, false, "simulate=true"); 

				Console.WriteLine("InstrumentModel:  " + driver.Identity.InstrumentModel);
				Console.WriteLine("FirmwareRevision: " + driver.Identity.InstrumentFirmwareRevision );

				Agilent.Agilent81150.Interop.IAgilent81150Channel2 Channel1;
				Channel1 = driver.Channels2["Channel1"];

				Channel1.Output.Load = 50;
				Channel1.Output.Function = Agilent.Agilent81150.Interop.Agilent81150OutputFunctionEnum.Agilent81150OutputFunctionSquare;
				Channel1.Output.Frequency = 5000;
				Channel1.Output.Voltage.Amplitude = 5.0;

				// Turn on the AM    
				Channel1.AM.InternalFunction = Agilent.Agilent81150.Interop.Agilent81150AMInternalFunctionEnum.Agilent81150AMInternalFunctionSine;
				Channel1.AM.InternalFrequency = 200;
				Channel1.AM.Depth = 80;
				Channel1.AM.Enabled = true;

				Channel1.Output.Enabled = true;      
    
				// Seeded non-zero so the loop runs at least once; it repeats ErrorQuery until code
				// 0 is returned.
				Int32 ErrCode = 999;
				string ErrMessage = "";
				Console.WriteLine();
				while (ErrCode != 0 )
				{ 
					driver.Utility.ErrorQuery(ref ErrCode, ref ErrMessage);  
					Console.WriteLine( "ErrorQuery: {0}, {1}", ErrCode, ErrMessage );
				}  
			}
			catch(Exception ex)
			{
				Console.WriteLine( "\nException Error:\n  " + ex.Message );
			}

			// Close runs only after a successful Initialize, including when a later configuration
			// step threw.
			if( driver.Initialized ) 
			{
				driver.Close();  
			}

			Console.Write("\nPress Enter to Exit ");
			Console.ReadLine();
		}
	}
}

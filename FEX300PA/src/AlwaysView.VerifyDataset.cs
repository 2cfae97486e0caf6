/*
 * Checks a fixed list of named parameter values against hard-coded inclusive ranges and reports
 * whether the whole set is usable. Each value is read through GetUIntObjectValue or
 * GetFloatObjectValue, cast to double, and compared with its own lower and upper bound.
 * Out-of-range values are reported through objDTGDebuggerHelper.DTGTraceMessage at Error severity,
 * with the parameter name as the first argument. The checks come in two groups. The first returns
 * false at the first failure. The second only clears a flag, so every failing value in it is still
 * read and traced before the method returns.
 */
using System;
using System.Windows.Forms;

namespace FEX300PA
{
	public sealed partial class AlwaysView: DRAVEVIO.DTM500.Library.IView, DRAVEVIO.DTM500.Library.IDTMStartAlwaysCallback, IAlwaysView, DRAVEVIO.DTM500.Library.IResource, System.IDisposable
	{
		#region IDTMStartAlwaysCallback
		
		/// <summary>
		/// Explicit interface implementation, so callers reach it only through an
		/// IDTMStartAlwaysCallback reference. Returns true only when objDtgItems is set, no
		/// exception of the caught type occurs, and every range check passes, apart from the
		/// CONTRAST exemption below.
		/// </summary>
		bool DRAVEVIO.DTM500.Library.IDTMStartAlwaysCallback.VerifyDataset()
		{
			// Every read happens inside this block. Only NullReferenceException is caught here, so
			// any other exception thrown by a read or by the tracer passes through to the caller.
			try
			{
				// Guard before any value is read: with no items there is nothing to validate. The
				// method traces under COMPONENT_NAME rather than a parameter name and reports the
				// set as invalid.
				if ((objDtgItems == null))
				{
					objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, DRAVEVIO.DTM500.Library.Severity.Error, "dtgItems is null in IDTMStartAlwaysCallback.VerifyDataset");
					return false;
				}
				// Only the second group of checks, starting at COIL_RESISTOR_MAX_ALARM, clears
				// this flag. Every earlier check returns false directly, so reaching the final
				// return means all of those earlier checks passed.
				bool isValid = true;
				double dblValue = (double)GetUIntObjectValue("CONTRAST", false);
				// A value of exactly -1 skips the CONTRAST range check entirely, so -1 is treated
				// as acceptable. No other parameter has such an exemption.
				if ((!(dblValue == -1)))
				{
					// Bounds are inclusive on both sides. For example, 0 and 100 pass, while 101
					// fails and ends the method with false.
					if (((dblValue < 0) 
					|| (dblValue > 100)))
					{
						// The traced text always ends in "False". The name
						// passed as the first argument is what identifies the failing value in the
						// log.
						var debugMessage1 = false;
						objDTGDebuggerHelper.DTGTraceMessage("CONTRAST", DRAVEVIO.DTM500.Library.Severity.Error, ("Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + debugMessage1));
						return false;
					}
				}
				// From here through ELEC_IMP_MIN_ALARM each failure returns at once, so later
				// values are neither read nor traced. For example, an AMPLIFICATION_INTERNAL of 9
				// returns false before EMPTY_PIPE_THRESHOLD is looked at, and only
				// AMPLIFICATION_INTERNAL appears in the trace.
				dblValue = (double)GetUIntObjectValue("AMPLIFICATION_INTERNAL", false);
				if (((dblValue < 1) 
				|| (dblValue > 8)))
				{
					var debugMessage2 = false;
					objDTGDebuggerHelper.DTGTraceMessage("AMPLIFICATION_INTERNAL", DRAVEVIO.DTM500.Library.Severity.Error, ("Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + debugMessage2));
					return false;
				}
				// Accepted range is 100 to 60000. A value of 0 fails here, unlike most other
				// parameters, which accept zero.
				dblValue = (double)GetUIntObjectValue("EMPTY_PIPE_THRESHOLD", false);
				if (((dblValue < 100) 
				|| (dblValue > 60000)))
				{
					var debugMessage3 = false;
					objDTGDebuggerHelper.DTGTraceMessage("EMPTY_PIPE_THRESHOLD", DRAVEVIO.DTM500.Library.Severity.Error, ("Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + debugMessage3));
					return false;
				}
				// From here on every value goes through GetFloatObjectValue, so fractional bounds
				// such as 0.09 and 0.25 become meaningful.
				dblValue = (double)GetFloatObjectValue("SIM_PULSE_FREQ", false);
				if (((dblValue < 0) 
				|| (dblValue > 5250)))
				{
					var debugMessage4 = false;
					objDTGDebuggerHelper.DTGTraceMessage("SIM_PULSE_FREQ", DRAVEVIO.DTM500.Library.Severity.Error, ("Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + debugMessage4));
					return false;
				}
				dblValue = (double)GetFloatObjectValue("OUTPUT_FREQ", false);
				if (((dblValue < 0) 
				|| (dblValue > 5250)))
				{
					var debugMessage5 = false;
					objDTGDebuggerHelper.DTGTraceMessage("OUTPUT_FREQ", DRAVEVIO.DTM500.Library.Severity.Error, ("Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + debugMessage5));
					return false;
				}
				// Lower bound is 0.09, not 0, so a pulse width of 0 is rejected. The same 0.09 to
				// 2000 window is reused for the two PULSE_WIDTH_RANGE values and
				// PULSES_PER_UNIT_RANGE_MIN.
				dblValue = (double)GetFloatObjectValue("PULSE_WIDTH", false);
				if (((dblValue < 0.09) 
				|| (dblValue > 2000)))
				{
					var debugMessage6 = false;
					objDTGDebuggerHelper.DTGTraceMessage("PULSE_WIDTH", DRAVEVIO.DTM500.Library.Severity.Error, ("Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + debugMessage6));
					return false;
				}
				dblValue = (double)GetFloatObjectValue("LIMIT_FREQUENCY", false);
				if (((dblValue < 0) 
				|| (dblValue > 5250)))
				{
					var debugMessage7 = false;
					objDTGDebuggerHelper.DTGTraceMessage("LIMIT_FREQUENCY", DRAVEVIO.DTM500.Library.Severity.Error, ("Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + debugMessage7));
					return false;
				}
				dblValue = (double)GetFloatObjectValue("FULLSCALE_FREQUENCY", false);
				// Lower bound is 0.25, whereas LIMIT_FREQUENCY, OUTPUT_FREQ and SIM_PULSE_FREQ
				// accept 0. A full-scale frequency of 0.1 therefore fails while the same value
				// passes those three checks.
				if (((dblValue < 0.25) 
				|| (dblValue > 5250)))
				{
					var debugMessage8 = false;
					objDTGDebuggerHelper.DTGTraceMessage("FULLSCALE_FREQUENCY", DRAVEVIO.DTM500.Library.Severity.Error, ("Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + debugMessage8));
					return false;
				}
				dblValue = (double)GetFloatObjectValue("SPECIAL_SENSOR_SIZE", false);
				if (((dblValue < 1) 
				|| (dblValue > 5000)))
				{
					var debugMessage9 = false;
					objDTGDebuggerHelper.DTGTraceMessage("SPECIAL_SENSOR_SIZE", DRAVEVIO.DTM500.Library.Severity.Error, ("Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + debugMessage9));
					return false;
				}
				// One of the few ranges that accepts negatives: anything from -50 to 50 inclusive
				// passes. For example, -50 is valid and -50.5 is not.
				dblValue = (double)GetFloatObjectValue("ZERO_POINT", false);
				if (((dblValue < -50) 
				|| (dblValue > 50)))
				{
					var debugMessage10 = false;
					objDTGDebuggerHelper.DTGTraceMessage("ZERO_POINT", DRAVEVIO.DTM500.Library.Severity.Error, ("Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + debugMessage10));
					return false;
				}
				dblValue = (double)GetFloatObjectValue("DENSITY", false);
				if (((dblValue < 0.01) 
				|| (dblValue > 5)))
				{
					var debugMessage11 = false;
					objDTGDebuggerHelper.DTGTraceMessage("DENSITY", DRAVEVIO.DTM500.Library.Severity.Error, ("Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + debugMessage11));
					return false;
				}
				dblValue = (double)GetFloatObjectValue("DAMPING", false);
				if (((dblValue < 0.02) 
				|| (dblValue > 60)))
				{
					var debugMessage12 = false;
					objDTGDebuggerHelper.DTGTraceMessage("DAMPING", DRAVEVIO.DTM500.Library.Severity.Error, ("Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + debugMessage12));
					return false;
				}
				dblValue = (double)GetFloatObjectValue("LOW_FLOW_CUTOFF", false);
				if (((dblValue < 0) 
				|| (dblValue > 10)))
				{
					var debugMessage13 = false;
					objDTGDebuggerHelper.DTGTraceMessage("LOW_FLOW_CUTOFF", DRAVEVIO.DTM500.Library.Severity.Error, ("Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + debugMessage13));
					return false;
				}
				dblValue = (double)GetFloatObjectValue("LOW_FLOW_CUTOFF_HYSTERESIS", false);
				if (((dblValue < 0) 
				|| (dblValue > 50)))
				{
					var debugMessage14 = false;
					objDTGDebuggerHelper.DTGTraceMessage("LOW_FLOW_CUTOFF_HYSTERESIS", DRAVEVIO.DTM500.Library.Severity.Error, ("Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + debugMessage14));
					return false;
				}
				dblValue = (double)GetFloatObjectValue("ELEC_IMP_MAX_ALARM", false);
				if (((dblValue < 0) 
				|| (dblValue > 10000)))
				{
					var debugMessage15 = false;
					objDTGDebuggerHelper.DTGTraceMessage("ELEC_IMP_MAX_ALARM", DRAVEVIO.DTM500.Library.Severity.Error, ("Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + debugMessage15));
					return false;
				}
				dblValue = (double)GetFloatObjectValue("ELEC_IMP_MIN_ALARM", false);
				if (((dblValue < 0) 
				|| (dblValue > 10000)))
				{
					var debugMessage16 = false;
					objDTGDebuggerHelper.DTGTraceMessage("ELEC_IMP_MIN_ALARM", DRAVEVIO.DTM500.Library.Severity.Error, ("Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + debugMessage16));
					return false;
				}
				// Start of the accumulating group. A failure here records isValid = false and
				// continues, so one call can trace several parameter names before returning.
				dblValue = (double)GetFloatObjectValue("COIL_RESISTOR_MAX_ALARM", false);
				if (((dblValue < 0) 
				|| (dblValue > 1000)))
				{
					var debugMessage17 = false;
					// Clearing the flag instead of returning lets the remaining values still be
					// read and traced. The result is still false, because nothing below sets the
					// flag back to true.
					isValid = false;
					objDTGDebuggerHelper.DTGTraceMessage("COIL_RESISTOR_MAX_ALARM", DRAVEVIO.DTM500.Library.Severity.Error, ("Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + debugMessage17));
				}
				dblValue = (double)GetFloatObjectValue("COIL_RESISTOR_MIN_ALARM", false);
				if (((dblValue < 0) 
				|| (dblValue > 1000)))
				{
					var debugMessage18 = false;
					isValid = false;
					objDTGDebuggerHelper.DTGTraceMessage("COIL_RESISTOR_MIN_ALARM", DRAVEVIO.DTM500.Library.Severity.Error, ("Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + debugMessage18));
				}
				dblValue = (double)GetFloatObjectValue("PULSE_WIDTH_RANGE_MAX", false);
				if (((dblValue < 0.09) 
				|| (dblValue > 2000)))
				{
					var debugMessage19 = false;
					isValid = false;
					objDTGDebuggerHelper.DTGTraceMessage("PULSE_WIDTH_RANGE_MAX", DRAVEVIO.DTM500.Library.Severity.Error, ("Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + debugMessage19));
				}
				dblValue = (double)GetFloatObjectValue("PULSE_WIDTH_RANGE_MIN", false);
				if (((dblValue < 0.09) 
				|| (dblValue > 2000)))
				{
					var debugMessage20 = false;
					isValid = false;
					objDTGDebuggerHelper.DTGTraceMessage("PULSE_WIDTH_RANGE_MIN", DRAVEVIO.DTM500.Library.Severity.Error, ("Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + debugMessage20));
				}
				dblValue = (double)GetFloatObjectValue("LIMIT_FREQUENCY_RANGE_MAX", false);
				if (((dblValue < 0) 
				|| (dblValue > 5250)))
				{
					var debugMessage21 = false;
					isValid = false;
					objDTGDebuggerHelper.DTGTraceMessage("LIMIT_FREQUENCY_RANGE_MAX", DRAVEVIO.DTM500.Library.Severity.Error, ("Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + debugMessage21));
				}
				dblValue = (double)GetFloatObjectValue("LIMIT_FREQUENCY_RANGE_MIN", false);
				if (((dblValue < 0) 
				|| (dblValue > 5250)))
				{
					var debugMessage22 = false;
					isValid = false;
					objDTGDebuggerHelper.DTGTraceMessage("LIMIT_FREQUENCY_RANGE_MIN", DRAVEVIO.DTM500.Library.Severity.Error, ("Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + debugMessage22));
				}
				dblValue = (double)GetFloatObjectValue("PULSES_PER_UNIT_RANGE_MIN", false);
				if (((dblValue < 0.09) 
				|| (dblValue > 2000)))
				{
					var debugMessage23 = false;
					isValid = false;
					objDTGDebuggerHelper.DTGTraceMessage("PULSES_PER_UNIT_RANGE_MIN", DRAVEVIO.DTM500.Library.Severity.Error, ("Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + debugMessage23));
				}
				// Both SIM_FLOW_VELOCITY values are checked twice: first against -40 to 40, then
				// again below against 0 to 40. For example, -10 passes this check but fails the
				// later one, giving false and one trace. A value of 41 fails both checks and is
				// traced twice under the same name.
				dblValue = (double)GetFloatObjectValue("SIM_FLOW_VELOCITY_RANGE_MAX", false);
				if (((dblValue < -40) 
				|| (dblValue > 40)))
				{
					var debugMessage24 = false;
					isValid = false;
					objDTGDebuggerHelper.DTGTraceMessage("SIM_FLOW_VELOCITY_RANGE_MAX", DRAVEVIO.DTM500.Library.Severity.Error, ("Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + debugMessage24));
				}
				dblValue = (double)GetFloatObjectValue("SIM_FLOW_VELOCITY_RANGE_MIN", false);
				if (((dblValue < -40) 
				|| (dblValue > 40)))
				{
					var debugMessage25 = false;
					isValid = false;
					objDTGDebuggerHelper.DTGTraceMessage("SIM_FLOW_VELOCITY_RANGE_MIN", DRAVEVIO.DTM500.Library.Severity.Error, ("Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + debugMessage25));
				}
				dblValue = (double)GetFloatObjectValue("SIM_FLOW_VELOCITY_RANGE_MIN", false);
				if (((dblValue < 0) 
				|| (dblValue > 40)))
				{
					var debugMessage26 = false;
					isValid = false;
					objDTGDebuggerHelper.DTGTraceMessage("SIM_FLOW_VELOCITY_RANGE_MIN", DRAVEVIO.DTM500.Library.Severity.Error, ("Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + debugMessage26));
				}
				dblValue = (double)GetFloatObjectValue("SIM_FLOW_VELOCITY_RANGE_MAX", false);
				if (((dblValue < 0) 
				|| (dblValue > 40)))
				{
					var debugMessage27 = false;
					isValid = false;
					objDTGDebuggerHelper.DTGTraceMessage("SIM_FLOW_VELOCITY_RANGE_MAX", DRAVEVIO.DTM500.Library.Severity.Error, ("Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + debugMessage27));
				}
				// Both simulated volume-flow values may be negative down to -1000000. The
				// VOLUME_FLOW_RANGE pair further down only accepts 0 to 1000000.
				dblValue = (double)GetFloatObjectValue("SIM_VOLUME_FLOW_RANGE_MAX", false);
				if (((dblValue < -1000000) 
				|| (dblValue > 1000000)))
				{
					var debugMessage28 = false;
					isValid = false;
					objDTGDebuggerHelper.DTGTraceMessage("SIM_VOLUME_FLOW_RANGE_MAX", DRAVEVIO.DTM500.Library.Severity.Error, ("Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + debugMessage28));
				}
				dblValue = (double)GetFloatObjectValue("SIM_VOLUME_FLOW_RANGE_MIN", false);
				if (((dblValue < -1000000) 
				|| (dblValue > 1000000)))
				{
					var debugMessage29 = false;
					isValid = false;
					objDTGDebuggerHelper.DTGTraceMessage("SIM_VOLUME_FLOW_RANGE_MIN", DRAVEVIO.DTM500.Library.Severity.Error, ("Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + debugMessage29));
				}
				dblValue = (double)GetFloatObjectValue("VOLUME_FLOW_RANGE_MIN", false);
				if (((dblValue < 0) 
				|| (dblValue > 1000000)))
				{
					var debugMessage30 = false;
					isValid = false;
					objDTGDebuggerHelper.DTGTraceMessage("VOLUME_FLOW_RANGE_MIN", DRAVEVIO.DTM500.Library.Severity.Error, ("Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + debugMessage30));
				}
				dblValue = (double)GetFloatObjectValue("VOLUME_FLOW_RANGE_MAX", false);
				if (((dblValue < 0) 
				|| (dblValue > 1000000)))
				{
					var debugMessage31 = false;
					isValid = false;
					objDTGDebuggerHelper.DTGTraceMessage("VOLUME_FLOW_RANGE_MAX", DRAVEVIO.DTM500.Library.Severity.Error, ("Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + debugMessage31));
				}
				// True only if no value in the accumulating group was out of range. All values in
				// the early-return group have already passed by this point.
				return isValid;
			}
			catch (System.NullReferenceException exception1)
			{
				// Traced at Fatal under COMPONENT_NAME rather than a parameter name. Any checks
				// after the failing read are skipped, and the result is false whatever isValid
				// held at that moment.
				objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, DRAVEVIO.DTM500.Library.Severity.Fatal, ("Exception Occured in IDTMStartAlwaysCallback.Initialize :" + exception1.Message));
				return false;
			}
		}
		#endregion
	}
}

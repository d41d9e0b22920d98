using System;
using System.Linq;
using System.IO.Ports;

namespace Cytatra.VendSys.Core
{
	/// <summary>
	/// Parses messages from a Jetsort coin counter.
	/// </summary>
	public class JetsortCoinCounter : ICoinCounter
	{
		#region Protocol Constants
		// ACK (acknowledge) = starts a new tote process
		private byte[] ACK = { 0x06 };
		// NAK = negative acknowledge (not typically used)
		private byte[] NAK = { 0x15 };
		// End of transmission: CR, LF, ETX
		static string JETSORT_END = new string(new char[] { '\r', '\n', '\u0003' });

		const string BATCH = "BATCH";						// End of batch/day summary
		const string DAY = "DAY";
		const string SUBBATCH = "SUB-BATCH";
		const string CT_INDICATOR = "CT:";
		const string RT_INDICATOR = "RT:";
		const string GT_INDICATOR = "GT:";
		const string LABEL_A_INDICATOR = "A:";				// "Type Id"
		const string LABEL_B_INDICATOR = "B:";				// "Tote Id"
		const string LABEL_C_INDICATOR = "C:";				// "Route Id"
		const string LABEL_D_INDICATOR = "D:";
		#endregion

		#region Constructors
		#endregion
		#region Public Methods

		/// <summary>
		/// Lines end at each CR LF pair, and the parser step set by a line's prefix picks how that
		/// same line is decoded. Steps 19 and 34 are only reached by the increment after a CT: or
		/// RT: line, so the coin and bill amounts are read from the line after each label.
		/// </summary>
		public void Parse(string message, ref CoinCounterMessage ccMsg, ref string lastId, ref SerialPort sp, bool sendAck)
		{
			int startIndex = 0, parserstep = 0;
			bool fillData = false,  sendAckEndOfBatch = false;

			try
			{
				// Parse event stack for known indicators
				string s;
				for (int i = 0; i < message.Length; i++)
				{
					if ((i > 0))
						if ((message[i] == '\n') && (message[i - 1] == '\r')) // decode result
						{
							s = message.Substring(startIndex, i - startIndex);

							// SUB-BATCH is tested before BATCH because "SUB-BATCH" does not start
							// with "BATCH", while every BATCH line would also match a plain BATCH
							// test.
							if (s.StartsWith(SUBBATCH))
							{
								parserstep = 1; // reset
								fillData = true;
								sendAckEndOfBatch = false;
							}
							else if (s.StartsWith(BATCH) && (parserstep < 5)) // lower priority to skip the first part of Batch info
							{
								parserstep = 1;
								fillData = true;
								sendAckEndOfBatch = false;
							}
							else if (s.StartsWith(BATCH) || s.StartsWith(DAY))
							{
								// BATCH or DAY mean the batch is complete
								parserstep = 40; // complete the event
								fillData = false;
								sendAckEndOfBatch = true; // acknowledge once parsing is done
							}
							else if (s.StartsWith(LABEL_A_INDICATOR) && (parserstep < 40))
								parserstep = 4;
							else if (s.StartsWith(LABEL_B_INDICATOR) && (parserstep < 40))
								parserstep = 5;
							else if (s.StartsWith(LABEL_C_INDICATOR) && (parserstep < 40))
								parserstep = 6;
							else if (s.StartsWith(LABEL_D_INDICATOR) && (parserstep < 40))
								parserstep = 7;
							else if (s.StartsWith(CT_INDICATOR) && (parserstep < 40))
								parserstep = 18;
							else if (s.StartsWith(RT_INDICATOR) && (parserstep < 40))
								parserstep = 33;
							else if (s.StartsWith(GT_INDICATOR) && (parserstep < 40))
								parserstep = 35;

							// Remove end-of-line character if present 
							if (s.Length > 1)
							{
								// Drops the last character of the line, since the substring ends
								// just before the LF and this character is the CR.
								s = s.Substring(0, s.Length - 1);
							}

							// Based on parse step, decode command data
							switch (parserstep)
							{
								case 4:
									// Type ID
									if (fillData)
										ccMsg.LabelA = (s.Length >= 2 ? s.Substring(2) : s).Trim();
									break;
								case 5:
									// Tote ID
									if (fillData)
									{
										string LabelB = (s.Length >= 2 ? s.Substring(2) : s).Trim();
										// Fix for Jetsort middle dash not parsing if no zero before
										if (LabelB.IndexOf('-') == 1) {
											LabelB = String.Format("0{0}", LabelB);
										}
										ccMsg.LabelB = LabelB;
									}
									break;
								case 6:
									// Route ID
									if (fillData)
									{
										ccMsg.LabelC = (s.Length >= 2 ? s.Substring(2) : s).Trim();
										// Insure the id is different from the last one scanned; if not, acknowledge and skip it
										if (ccMsg.LabelC.CompareTo(lastId) == 0 && ccMsg.LabelC.Length > 0)
										{
											if(sendAck)
											try
											{
												sp.Write(ACK, 0, 1);
											}
											catch { }
											// ApplicationException is used only to jump out of the
											// loop; it is caught below and shown to no one.
											throw new ApplicationException("Duplicate Id");
										}
										// Sometimes there is no route for this type of COIN COUNTER
										if(ccMsg.LabelC.Length == 0)
										{
											if (sendAck)
											try
											{
												sp.Write(ACK, 0, 1);
											}
											catch { }
										}
									}
									break;
								case 19:
									// Convert $ Amount to decimal
									if (fillData)
										ccMsg.Coins = SafeDecimalParse(s) / 100;
									break;
								case 34:
									// Convert $ Amount to decimal
									if (fillData)
										ccMsg.Bills = SafeDecimalParse(s) / 100;
									break;
							}
							// Moves every step forward once per line, so a value line that follows
							// its label lands on that label's step plus one.
							parserstep++;
							startIndex = i + 1;
						}
				}
				// Acknowledge the end of the batch or day
				if(sendAckEndOfBatch)
				try
				{
					if(sendAck)
						sp.Write(ACK, 0, 1);
				}
				catch { }
			}
			catch (ApplicationException)
			{
				// No Error
			}
			catch (Exception err)
			{
				// Any other failure is shown to the user and the parse ends, with no
				// acknowledgement sent for the batch.
				ErrorHandler.Display(err, true);
			}
		}

		public static bool IsValid(string data)
		{
			// A message counts as complete once it holds the CR LF ETX end sequence or any GT:
			// total line.
			return (data.Contains(JETSORT_END) || (data.Contains(GT_INDICATOR)));
		}

		public bool ExpectsAck { get { return true; } }

		public void SendAcknowledgement(SerialPort sp)
		{
			try
			{
				sp.Write(ACK, 0, 1);
			}
			catch
			{
			}
		}

		public void SendNegativeAcknowledgement(SerialPort sp)
		{
			try
			{
				sp.Write(NAK, 0, 1);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Int Safe Parser
		/// </summary>
		/// <param name="text"></param>
		/// <returns></returns>
		private int SafeIntParse(string text)
		{
			int ti = -1;
			// A failed parse gives 0, not -1, because TryParse overwrites its out value.
			Int32.TryParse(text, out ti);
			return ti;
		}

		/// <summary>
		/// Decimal Safe Parser
		/// </summary>
		/// <param name="text"></param>
		/// <returns></returns>
		private decimal SafeDecimalParse(string text)
		{
			decimal td = Decimal.MinValue;
			// A failed parse gives 0, not MinValue, because TryParse overwrites its out value.
			Decimal.TryParse(text, out td);
			return td;
		}
		#endregion
	}
}

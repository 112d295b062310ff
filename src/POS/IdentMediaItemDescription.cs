/*
 * Groups an item's product number, quantity and text with validity dates, a start and end time, a
 * duration, a credit amount and an EventID. Dates left unset stay DateTime.MinValue and strings
 * stay null.
 */
using System;

namespace CALRETEC.macX.Interfaces.POS
{
	public class IdentMediaItemDescription
	{
		public int					ProductNumber			{ get;	set; }
		public int					Quantity				{ get;	set; }
		public String				Description				{ get;	set; }
		public DateTime				ValidFrom				{ get;	set; }
		public DateTime				ValidTo					{ get;	set; }
		public int					Duration				{ get;	set; }
		public DateTime				StartTime				{ get;	set; }
		public DateTime				EndTime					{ get;	set; }
		public decimal				CreditAmount			{ get;	set; }
		public bool					CreateIdentMediumPerItem{ get;	set; }
		public String				EventID					{ get;	set; }
	}
}

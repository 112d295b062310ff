/*
 * Converts ident media item descriptions into Leistung records, copying quantity, product number,
 * validity, times, credit amount and description, and marking those optional fields as specified.
 * The list overload numbers the items by their place in the list.
 */
using System.Collections.Generic;
using System.Linq;
using CALRETEC.macX.Interfaces.POS;

namespace CALRETEC.macX.Interfaces.SocketClientAdapter.Kur
{
	internal static class Helper
	{
		public static Leistung ToLeistung(this IdentMediaItemDescription item, int index)
		{	
			var l = new Leistung();
			l.Anzahl = item.Quantity;
			l.Artikelnummer = (ulong)item.ProductNumber;
			l.Endzeit = item.EndTime;
			l.EndzeitSpecified = true;
			l.GueltigBis = item.ValidTo;
			l.GueltigBisSpecified = true;
			l.GueltigVon = item.ValidFrom;
			l.Position = (ulong)index;
			l.Sonderfunktion = 0;
			l.Startzeit = item.StartTime;
			l.StartzeitSpecified = true;
			l.TicketProLeistung = item.CreateIdentMediumPerItem;
			l.TicketProLeistungSpecified = true;
			l.ZusatzInfo = string.Empty;
            l.Aufbuchbetrag = (double)item.CreditAmount;
            l.AufbuchbetragSpecified = true;
            l.NutzungZurueckliefern = true;
            l.Artikelname = item.Description;
            // A non-empty EventID switches Sonderfunktion from 0 to 3, marks it specified and
            // carries the id in ZusatzInfo; otherwise SonderfunktionSpecified is left unset.
            if (!string.IsNullOrEmpty(item.EventID))
		    {
                l.Sonderfunktion = 3;
                l.SonderfunktionSpecified = true;
		        l.ZusatzInfo = item.EventID;
		    }
			return l;
		}

		/// <summary>
		/// Positions count from 0 in list order, so three items give 0, 1 and 2, however often the
		/// result is enumerated.
		/// </summary>
		public static IEnumerable<Leistung> ToLeistung(this IEnumerable<IdentMediaItemDescription> list)
		{
			return list.Select((l, idx) => l.ToLeistung(idx));
		}
	}
}

/*
 * Holds a medium's user number, signs, issue flag and deposit, along with a list of
 * AccessAuthorisation entries.
 */
using System.Collections.Generic;

namespace CALRETEC.macX.Interfaces.POS
{
	public class IdentMedium
	{
		private List<AccessAuthorisation> _accessAuthorisations;

		public IdentMedium()
		{
			_accessAuthorisations = new List<AccessAuthorisation>();
		}

		#region Properties

		public int		 UserNo	{ get; set; }
		public string	 SystemSign	{ get; set; }
		public string	 UniqueId	{ get; set; }
		/// <summary>
		/// There is no setter, so callers fill the list the constructor created, and it is never
		/// null.
		/// </summary>
		public List<AccessAuthorisation> AccessAuthorisations
		{
			get { return _accessAuthorisations; }
		}
		public bool IsIssue { get; set; }
		public decimal Deposit { get; set; }

		#endregion
	}
}

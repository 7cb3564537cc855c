/*
 * Keeps one HtmlHelp object in a static field, shared by all code through a static property;
 * instances hold no state of their own.
 */
using System.Windows.Forms;

using Syrofen.Domain;
using Syrofen.Framework.Application;

namespace Syrofen.WaterSafe.Support.Support
{
	/// <summary>
	/// Summary description for HelpProviderCs.
	/// </summary>
	public class HelpProviderCs
	{
		#region Singleton implementation
        private static Syrofen.Framework.Windows.Forms.Support.HtmlHelp m_Help;

		public HelpProviderCs()
		{
			
		}

        public static Syrofen.Framework.Windows.Forms.Support.HtmlHelp WaterSafeHtmlHelp
        {
			// Returns null until a value has been assigned through the setter.
			get { return m_Help; }
			set { m_Help = value; }
		}

		#endregion

	}
}

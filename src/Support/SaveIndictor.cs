/*
 * Shares one lazily created instance that carries a save-needed flag, which callers set and read.
 */
namespace Syrofen.WaterSafe.Support.Support
{
	/// <summary>
	/// Summary description for SaveIndictor.
	/// </summary>
	public class SaveIndictor
	{
		#region Singleton implementation
        private static SaveIndictor m_Instance = null;
		private bool m_NeedToSave = false;

		public SaveIndictor()
		{
			
		}

		public static SaveIndictor Current
		{
			get
			{
				if ( m_Instance == null )
					m_Instance = new SaveIndictor();

				return m_Instance;
			}
		}

		public static void FinalizeSingleton()
		{
			 // The next Current call then creates a fresh instance whose flag starts false.
			 m_Instance = null;
		}

		#endregion

		public bool NeedToSave
		{
			get{ return m_NeedToSave; }
			set{m_NeedToSave = value;}
		}
	}
}

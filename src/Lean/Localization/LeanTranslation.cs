using UnityEngine;

namespace Lean.Localization
{
	// Holds the translated text or object of a phrase for one language
	[System.Serializable]
	public class LeanTranslation
	{
		/// <summary>
		/// Language name this entry translates into.
		/// </summary>
		public string Language;

		public string Text;

		public Object Object;
	}
}

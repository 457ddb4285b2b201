// Replacement for the Lean Localization asset's LeanLocalization, which no registry serves:
// written from its callers in src/, it holds the current language and the phrases.
using System.Collections.Generic;

namespace Lean.Localization
{
	public static class LeanLocalization
	{
		static string currentLanguage;
		static readonly List<LeanLocalizedBehaviour> behaviours = new List<LeanLocalizedBehaviour>();

		// Each phrase name with its translations, one a language.
		public static readonly Dictionary<string, List<LeanTranslation>> Phrases = new Dictionary<string, List<LeanTranslation>>();

		// Setting it updates every active LeanLocalizedBehaviour.
		public static string CurrentLanguage
		{
			get { return currentLanguage; }
			set
			{
				currentLanguage = value;
				behaviours.RemoveAll(b => b == null);
				foreach (var behaviour in behaviours.ToArray())
				{
					if (behaviour.isActiveAndEnabled)
					{
						behaviour.UpdateLocalization();
					}
				}
			}
		}

		// The phrase's translation in the current language, or null when there is none.
		public static LeanTranslation GetTranslation(string phraseName)
		{
			List<LeanTranslation> translations;
			if (phraseName != null && Phrases.TryGetValue(phraseName, out translations))
			{
				return translations.Find(t => t.Language == currentLanguage);
			}
			return null;
		}

		internal static void Register(LeanLocalizedBehaviour behaviour)
		{
			if (!behaviours.Contains(behaviour))
			{
				behaviours.Add(behaviour);
			}
		}
	}
}

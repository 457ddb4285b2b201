// Replacement for the Lean Localization asset's LeanLocalizedBehaviour, which no registry serves:
// written from its callers in src/, the base of the components that show a phrase.
using UnityEngine;

namespace Lean.Localization
{
	public abstract class LeanLocalizedBehaviour : MonoBehaviour
	{
		public string PhraseName;

		public abstract void UpdateTranslation(LeanTranslation translation);

		// Hands UpdateTranslation the translation of PhraseName in the current language.
		public void UpdateLocalization()
		{
			UpdateTranslation(LeanLocalization.GetTranslation(PhraseName));
		}

		// A behaviour updates itself when it is enabled.
		protected virtual void OnEnable()
		{
			LeanLocalization.Register(this);
			UpdateLocalization();
		}
	}
}

/*
 * Fills a UI Text from a translation, or from FallbackText when no translation is given, inserting
 * Args through string.Format when any are set. SetArg ignores negative indexes, grows the argument
 * array as needed and refreshes the localization only when something changed. Awake keeps the
 * Text's existing content as the fallback when none was set.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Lean.Localization
{
	// This component will allow you to translate text and handle arguments
	[ExecuteInEditMode]
	[DisallowMultipleComponent]
	[RequireComponent(typeof(Text))]
	public class LeanLocalizedTextArgs : LeanLocalizedBehaviour
	{
		[Tooltip("If PhraseName couldn't be found, this text will be used")]
		public string FallbackText; 

		// Active args
		[System.NonSerialized]
		public object[] Args;

		public void SetArg(object arg, int index)
		{
			if (index >= 0)
			{
				var changed = false;

				// Example: with Args of length 2, SetArg(x, 4) resizes the array to 5 slots and
				// leaves slots 2 and 3 null.
				if (Args == null) { Args = new object[index + 1]; changed = true; } else if (index >= Args.Length) { System.Array.Resize(ref Args, index + 1); changed = true; }
				if (Args[index] != arg) { Args[index] = arg; changed = true; }

				if (changed == true)
				{
					UpdateLocalization();
				}
			}
		}

		public override void UpdateTranslation(LeanTranslation translation)
		{
			var text = GetComponent<Text>();

			if (translation != null)
			{
				if (Args != null)
				{
					text.text = string.Format(translation.Text, Args);
				}
				else
				{
					text.text = translation.Text;
				}
			}
			else if (Args != null)
			{
				text.text = string.Format(FallbackText, Args);
			}
			else
			{
				text.text = FallbackText;
			}
		}

		protected virtual void Awake()
		{
			// Try and grab fallback text
			if (string.IsNullOrEmpty(FallbackText) == true)
			{
				var text = GetComponent<Text>();
	
				FallbackText = text.text;
			}
		}
	}
}

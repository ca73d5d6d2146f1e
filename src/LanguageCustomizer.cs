using UnityEngine;

/// <summary>
/// Attaching this script to a widget makes it react to the selection of a new language.
/// </summary>

[RequireComponent(typeof(tk2dTextMesh))]
public class LanguageCustomizer : MonoBehaviour
{
    /// <summary>
    /// Localization key. If empty, the label's current text is used as the key.
    /// </summary>
    public string key;

    /// <summary>
    /// When set, this font is used for every language. Otherwise fonts come from
    /// Localization.instance.fonts, matched by language index.
    /// </summary>
    public tk2dFontData        fontOverride;
    public tk2dFontData[]      fontSets;
    public Vector3[]           relativePositions;
    public Vector3[]           fontSizes;
    
    /// <summary>
    /// Captured once in Start, so language offsets are always added to this base and never
    /// accumulate.
    /// </summary>
    Vector3 originalPosition;

    string mLanguage;
    bool mStarted = false;

    void Start()
    {
        // get the original label position
        originalPosition = this.transform.localPosition;

        // for most widgets, use the localization fonts
        if (fontOverride == null)
        {
            // Requires Localization.instance to exist at Start.
            fontSets = new tk2dFontData[Localization.instance.fonts.Length];
            relativePositions = new Vector3[fontSets.Length];
            fontSizes = new Vector3[fontSets.Length];

            for (int i = 0; i < fontSets.Length; i++)
            {
                fontSets[i] = Localization.instance.fonts[i];

                // always have a font set to the default size, or it will go weird if user is transforming by script
                fontSizes[i] = this.gameObject.transform.localScale;
            }
        }
        // else use the override and set the array index to 0 (only one font used)
        else
        {
            fontSets = new tk2dFontData[1];
            fontSets[0] = fontOverride;

            relativePositions = new Vector3[1];
            fontSizes = new Vector3[1];

            fontSizes[0] = this.gameObject.transform.localScale;
        }

        // Set after the arrays are built, so OnEnable never localizes before Start has run. The
        // first enable is handled by the call below.
        mStarted = true;

        // Fill translation dictionary
        if (Localization.instance != null)
            OnLocalize(Localization.instance);
    }

    void OnEnable () { if (mStarted && Localization.instance != null) OnLocalize(Localization.instance); }
    void OnDisable ()
    {
       
    }

    /// <summary>
    /// Returns -1 when the name is not found, and then font, scale and position stay unchanged.
    /// </summary>
    int FindLanguageIndex(string languageName, Localization loc)
    {
        for (int i = 0; i < loc.languages.Length; i++)
        {
            if (languageName == loc.languages[i].name)
                return i;
        }
        return -1;
    }

    public void RefreshWidget()
    {
        tk2dTextMesh lbl = GetComponent<tk2dTextMesh>();
        // Re-reads the text for the key without touching font, scale or position.
        string val = string.IsNullOrEmpty(key) ? string.Empty : Localization.instance.Get(key);

        if (lbl != null)
        {
            // Turns the literal two-character sequence backslash-n from the text file into a real
            // line break.
            lbl.text = val.Replace("\\n", "\n");
            lbl.Commit();
        }
    }

    void OnLocalize (Localization loc)
    {
        // Runs only when the language differs from the last one applied, so re-enabling under the
        // same language does nothing.
        if (mLanguage != loc.currentLanguage)
        {
            tk2dTextMesh lbl = GetComponent<tk2dTextMesh>();

            // If the key is empty, then the text_internal of the label is the key
            if (string.IsNullOrEmpty(mLanguage) && string.IsNullOrEmpty(key) && lbl != null) key = lbl.text;

            // Update the text_internal value
            string val = string.IsNullOrEmpty(key) ? string.Empty : loc.Get(key);
            mLanguage = loc.currentLanguage;

            if (lbl != null)
            {
                lbl.text = val.Replace("\\n", "\n");

                // change widget based on language index
                int mLanguageIndex = this.FindLanguageIndex(mLanguage, loc);

                if (mLanguageIndex != -1)
                {
                    // assign specific font, based on index, if one is set
                    if (mLanguageIndex < fontSets.Length && fontSets[mLanguageIndex] != null)
                        lbl.font = fontSets[mLanguageIndex];
                    
                    if (mLanguageIndex < fontSizes.Length)
                        this.gameObject.transform.localScale = fontSizes[mLanguageIndex];

                    // The offset is added to the original position, so switching languages back
                    // and forth never drifts.
                    if (mLanguageIndex < relativePositions.Length)
                        this.gameObject.transform.localPosition = originalPosition + relativePositions[mLanguageIndex];
                }
            }
            lbl.Commit();
        }
    }
}

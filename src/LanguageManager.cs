/*
 * Keeps the player's interface language in PlayerPrefs under the "CurrentLanguage" key and
 * translates text through the DataManager.xls_translate table. CurrentLanguage converts between
 * that stored name and SystemLanguage for fourteen supported languages and sends every other
 * language to English. myCurrentLanguage first runs a one-time detection from the device language,
 * guarded by a "firstRun" key, and then reports the stored language by name. Translate reads the
 * table column named after the current language by reflection, and TranslateString skips
 * translation for Chinese.
 */
using UnityEngine;
using System;

/// <summary>
/// 语言类型
/// </summary>
public class LanguageManager : XGameEngine.UnityAllSceneSingleton<LanguageManager>
{
	public LanguageManager ()
	{
	}
    /// <summary>
    /// Each get reads PlayerPrefs again, so a value set here is seen at once by every caller;
    /// nothing is cached.
    /// </summary>
    public static SystemLanguage CurrentLanguage
    {
        get
        {
            return getSysLan();
        }
        set
        {
            setSysLan(value);
        }

    }

    /// <summary>
    /// The getter can write PlayerPrefs on its first call (see getLanguage). The setter stores the
    /// value through SystemSettings under "CurrentLanguage", while the getter reads the PlayerPrefs
    /// key of that name through CurrentLanguage.
    /// </summary>
    public static string myCurrentLanguage
    {
        get
        {
            return getLanguage();
        }

        set
        {
            XGameEngine.Singleton<SystemSettings>.Instance.Set("CurrentLanguage", value);
        }
    }

    /// <summary>
    /// Matches the stored name exactly and case-sensitively against the fourteen supported names; a
    /// missing key or any other text, such as "english", yields English.
    /// </summary>
    static SystemLanguage getSysLan()
    {
        string lagName = PlayerPrefs.GetString("CurrentLanguage");
        switch (lagName)
        {
            case "English":
                return SystemLanguage.English;
            case "ChineseSimplified":
                return SystemLanguage.ChineseSimplified;
            case "ChineseTraditional":
                return SystemLanguage.ChineseTraditional;
            case "German":
                return SystemLanguage.German;
            case "French":
                return SystemLanguage.French;
            case "Portuguese":
                return SystemLanguage.Portuguese;
            case "Japanese":
                return SystemLanguage.Japanese;
            case "Thai":
                return SystemLanguage.Thai;
            case "Turkish":
                return SystemLanguage.Turkish;
            case "Spanish":
                return SystemLanguage.Spanish;
            case "Italian":
                return SystemLanguage.Italian;
            case "Indonesian":
                return SystemLanguage.Indonesian;
            case "Vietnamese":
                return SystemLanguage.Vietnamese;
            case "Russian":
                return SystemLanguage.Russian;

        }

        return SystemLanguage.English;
    }

    /// <summary>
    /// The lagName default means any SystemLanguage outside the switch, for example Korean, is
    /// stored as "English", so a later read returns English rather than the value passed in.
    /// </summary>
    static void setSysLan(SystemLanguage lanague)
    {

        string lagName = "English";
        switch (lanague)
        {
            case SystemLanguage.English:
                lagName = "English";
                break;
            case SystemLanguage.German:
                lagName = "German";
                break;
            case SystemLanguage.French:
                lagName = "French";
                break;
            case SystemLanguage.Portuguese:
                lagName = "Portuguese";
                break;
            case SystemLanguage.Japanese:
                lagName = "Japanese";
                break;
            case SystemLanguage.Thai:
                lagName = "Thai";
                break;
            case SystemLanguage.Turkish:
                lagName = "Turkish";
                break;
            case SystemLanguage.Spanish:
                lagName = "Spanish";
                break;
            case SystemLanguage.Italian:
                lagName = "Italian";
                break;
            case SystemLanguage.Indonesian:
                lagName = "Indonesian";
                break;
            case SystemLanguage.Vietnamese:
                lagName = "Vietnamese";
                break;
            case SystemLanguage.Russian:
                lagName = "Russian";
                break;
            case SystemLanguage.ChineseSimplified:
                lagName = "ChineseSimplified";
                break;
            case SystemLanguage.ChineseTraditional:
                lagName = "ChineseTraditional";
                break; 

        }
        PlayerPrefs.SetString("CurrentLanguage", lagName);
    }

	/// <summary>
	/// On the first call, with no "firstRun" key present, maps the device language to a supported
	/// one, stores it, sets the key and returns the device language's own enum name, which can
	/// differ from the stored name: a device reporting Chinese stores ChineseSimplified but returns
	/// "Chinese". Later calls map CurrentLanguage back to its stored name.
	/// </summary>
	static string getLanguage()
	{
		
		
		// Only the presence of the key decides whether first-run detection happens.
		if(!PlayerPrefs.HasKey("firstRun"))
		{
			// Detection matches by substring on the enum name.
			string systemLanguage = Application.systemLanguage.ToString();
			
            Util.Log("系统语言--" + systemLanguage);
            // The plain "Chinese" language counts as simplified; traditional is tested below.
            if (systemLanguage.Contains("ChineseSimplified") || systemLanguage == "Chinese")
            {
                // In every branch the language is stored before firstRun is set.
                CurrentLanguage = SystemLanguage.ChineseSimplified;

                PlayerPrefs.SetInt("firstRun", 1);
                // Returns the device name, not the stored one: "ChineseSimplified" here, or
                // "Chinese", which TranslateString also accepts.
                return systemLanguage;
            }
            if (systemLanguage.Contains("ChineseTraditional"))
            {
                CurrentLanguage = SystemLanguage.ChineseTraditional;
                PlayerPrefs.SetInt("firstRun", 1);
                return systemLanguage;
            }

			if(systemLanguage.Contains("German"))
			{
				CurrentLanguage = SystemLanguage.German;
				
				PlayerPrefs.SetInt("firstRun",1);
				return systemLanguage;
			}		
			
			
			if(systemLanguage.Contains("French"))
			{
				CurrentLanguage = SystemLanguage.French;
				
				PlayerPrefs.SetInt("firstRun",1);
				return systemLanguage;
			}
			
			
			if(systemLanguage.Contains("Portuguese"))
			{
				CurrentLanguage = SystemLanguage.Portuguese;
				
				PlayerPrefs.SetInt("firstRun",1);
				return systemLanguage;
			}

            if (systemLanguage.Contains("Japanese"))
            {
                CurrentLanguage = SystemLanguage.Japanese;

                PlayerPrefs.SetInt("firstRun", 1);
                return systemLanguage;
            }

            if (systemLanguage.Contains("Thai"))
            {
                CurrentLanguage = SystemLanguage.Thai;

                PlayerPrefs.SetInt("firstRun", 1);
                return systemLanguage;
            }

            if (systemLanguage.Contains("Turkish"))
            {
                CurrentLanguage = SystemLanguage.Turkish;

                PlayerPrefs.SetInt("firstRun", 1);
                return systemLanguage;
            }

            if (systemLanguage.Contains("Spanish"))
            {
                CurrentLanguage = SystemLanguage.Spanish;

                PlayerPrefs.SetInt("firstRun", 1);
                return systemLanguage;
            }

            if (systemLanguage.Contains("Italian"))
            {
                CurrentLanguage = SystemLanguage.Italian;

                PlayerPrefs.SetInt("firstRun", 1);
                return systemLanguage;
            }

            if (systemLanguage.Contains("Indonesian"))
            {
                CurrentLanguage = SystemLanguage.Indonesian;

                PlayerPrefs.SetInt("firstRun", 1);
                return systemLanguage;
            }

            if (systemLanguage.Contains("Vietnamese"))
            {
                CurrentLanguage = SystemLanguage.Vietnamese;

                PlayerPrefs.SetInt("firstRun", 1);
                return systemLanguage;
            }


            if (systemLanguage.Contains("Russian"))
            {
                CurrentLanguage = SystemLanguage.Russian;

                PlayerPrefs.SetInt("firstRun", 1);
                return systemLanguage;
            }

            // Any device language not matched above, such as Korean, falls to English; here the
            // returned name is "English" rather than the device name.
            CurrentLanguage = SystemLanguage.English;
            PlayerPrefs.SetInt("firstRun", 1);
            return "English";
		}
		
		// After first run CurrentLanguage comes from getSysLan, which returns only the fourteen
		// languages tested below, each mapped to the name it is stored under. Each comparison
		// reads PlayerPrefs again.
		if(CurrentLanguage == SystemLanguage.English)		
		{
			return "English";
		}		

        if (CurrentLanguage == SystemLanguage.ChineseSimplified)
        {
            return "ChineseSimplified";
        }

        if (CurrentLanguage == SystemLanguage.ChineseTraditional)
        {
            return "ChineseTraditional";
        }

       

        if (CurrentLanguage == SystemLanguage.Russian)
        {
            return "Russian";
        }

        if (CurrentLanguage == SystemLanguage.Vietnamese)
        {
            return "Vietnamese";
        }


        if (CurrentLanguage == SystemLanguage.Indonesian)
        {
            return "Indonesian";
        }

        if (CurrentLanguage == SystemLanguage.Italian)
        {
            return "Italian";
        }


        if (CurrentLanguage == SystemLanguage.Spanish)
        {
            return "Spanish";
        }

        if (CurrentLanguage == SystemLanguage.Turkish)
        {
            return "Turkish";
        }

        if (CurrentLanguage == SystemLanguage.Thai)
        {
            return "Thai";
        }

        if (CurrentLanguage == SystemLanguage.Japanese)
        {
            return "Japanese";
        }

        if (CurrentLanguage == SystemLanguage.Portuguese)
		{
			return "Portuguese";
		}
		
		
		if(CurrentLanguage == SystemLanguage.French)
		{
			return "French";
		}
		
		
		if(CurrentLanguage == SystemLanguage.German)
		{
			return "German";
		}	
		
		return "English";
	}


    /// <summary>
    /// Read from SystemSettings under "DefaultLanguage"; nothing else in this class reads or writes
    /// it.
    /// </summary>
    public static SystemLanguage DefaultLanguage
    {
        get
        {
            return XGameEngine.Singleton<SystemSettings>.Instance.Get<SystemLanguage>("DefaultLanguage");
        }
    }

	/// <summary>
	/// Returns str unchanged for ChineseSimplified. Otherwise str is the key into
	/// DataManager.xls_translate, and the entry's property whose name equals the current language's
	/// enum name supplies the text; with French selected, the "French" property is read. If the
	/// entry type has no such property, "English" is used instead. An absent key or an empty result
	/// returns str.
	/// </summary>
	public static string Translate (string str)
	{


        string cl = CurrentLanguage.ToString();


        if (CurrentLanguage == SystemLanguage.ChineseSimplified)
        {

            return str;
        }

        if (DataManager.xls_translate.ContainsKey(str))
        {
            translate.xls_item tl = DataManager.xls_translate[str];

            // Matching by property name ties the row type's member names to SystemLanguage enum
            // names; a language with no matching member falls back to the English column.
            System.Reflection.PropertyInfo prop = tl.GetType().GetProperty(cl);
            if (prop == null)
            {
                prop = tl.GetType().GetProperty("English");
            }
            if (prop != null)
            {
                string source = prop.GetValue(tl, null) as string;
                if (source != string.Empty)
                {


                    return source;

                }
            }
        }

        return str;
	}

    /// <summary>
    /// Uses myCurrentLanguage, which on the very first call runs device detection and can return
    /// "Chinese" rather than "ChineseSimplified", hence both checks. Every other language goes to
    /// Translate.
    /// </summary>
    public static string TranslateString(string str)
    {
        if (myCurrentLanguage == "ChineseSimplified" || myCurrentLanguage == "Chinese")
        {
            return str;
        }
        else
        {
            return Translate(str);
        }
    }
}

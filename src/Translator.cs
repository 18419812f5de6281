/*
 * Translates UI labels between the keys in m_LabelTable and localized text read from the
 * assembly's resources. The static constructor builds one key-to-text table per entry in
 * m_LanguageTable by switching the thread culture, then a reverse table mapping every localized
 * text back to its key. translate first normalizes its input through that reverse table, so text
 * already translated into any language is accepted, then looks it up in the selected language and
 * falls back to TW. SetLanguage only changes the shared selection, since the tables are built
 * once.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Resources;
using System.Threading;

namespace Launcher
{
    public class Translator
    {
        /// <summary>
        /// JP and US have no entry in m_LanguageTable, so they get no table and translate returns
        /// keys for them.
        /// </summary>
        public enum Language
        {
            JP,
            US,
            TW,
            KO,
        }
        const Language m_DefaultLanguage = Language.TW;

        static Language m_Language = Language.TW;

        /// <summary>
        /// Resource keys looked up for each culture; a label whose key is not listed here is never
        /// translated.
        /// </summary>
        static string[] m_LabelTable = new string[]{

            "ed9_configuration",
            "Save",
            "Cancel",
            "Restore_Defaults",
            "Presets",
            "Portable",
            "Console",
            "High",
            "Maximum",
            "Display",
            "Screen_Mode",
            "Windowed",
            "Fullscreen",
            "Vertical_Synchronization",
            "_Aspect_Ratio",
            "Image_Quality",
            "Resolution",
            "Anti_Aliasing",
            "Shadow_Resolution",
            "Input",
            "Button_Prompts",
            "Remap_Controller_Buttons",
            "Configure_Mouse/Keyboard_Controls",
            "General",
            "_Move_Camera_With_Mouse",
            "Camera_Mouse_Sensitivity",
            "Skip_Startup_Logos",
            "Save_and_Launch",
            "Save_and_Quit",
            "Action",
            "Primary_Binding",
            "Secondary_Binding",
            "Tertiary_Binding",
            "Left",
            "Up",
            "Right",
            "Down",
            "Button1",
            "Button2",
            "Button3",
            "Button4",
            "StartButton",
            "SelectButton",
            "_Confirm",
            "_Cancel_/_Avoid",
            "_Shop",
            "_Topic_/_Shard",
            "_MainMenu_/_Event_skip",
            "_Note_Menu",
            "_Change_Leader",
            "_Dash_/_Auto_message",
            "_Contact_Line",
            "_Charge_Attack",
            "_Camera_Reset",
            "_Lockon",
            "_Highspeed",
            "D-pad_Left",
            "D-pad_Up",
            "D-pad_Right",
            "D-pad_Down_(Map)",
            "_Left_Stick_Left",
            "_Left_Stick_Up",
            "_Left_Stick_Right",
            "_Left_Stick_Down",
            "_Right_Stick_Left",
            "_Right_Stick_Up",
            "_Right_Stick_Right",
            "_Right_Stick_Down",
            "You_can_assign_up_to_3_bindings",
            "Does_not_meet_system_requirements",
            "Enter_the_new_binding",
            "Multiple",
            "Unbind",
        };

        /// <summary>
        /// Only these languages get tables, and TW must stay because translate indexes its table
        /// directly as the fallback.
        /// </summary>
        static private List<System.Tuple<Language, string>> m_LanguageTable = new List<System.Tuple<Language, string>>(){
            System.Tuple.Create(Language.TW, "zh"),
            System.Tuple.Create(Language.KO, "ko"),
        };

        static private Dictionary<Language, Dictionary<string, string>> m_LanguageTranslation = new Dictionary<Language, Dictionary<string, string>>();

        /// <summary>
        /// Localized text to key, across all languages; if two entries share the same text, the
        /// later write wins.
        /// </summary>
        static Dictionary<string, string> m_ReverseDict = new Dictionary<string, string>();

        public static void SetLanguage(Language lang)
        {
            m_Language = lang;
        }

        public static Language GetLanguage()
        {
            return m_Language;
        }

        /// <summary>
        /// Runs once before any member is used, so the tables are complete before translate is
        /// called.
        /// </summary>
        static Translator()
        {
            // m_LanguageTableを用い、初期化を行う
            CreateDict();

            foreach (var item in m_LanguageTranslation)
            {
                foreach (var item2 in item.Value)
                {
                    m_ReverseDict[item2.Value] = item2.Key;
                }
            }
        }

        static private void CreateDict()
        {
            ResourceManager rm = new System.Resources.ResourceManager("Launcher.Properties.Resources", typeof(Properties.Resources).Assembly);

            // Culture names are saved so the thread can be switched back once every language has
            // been loaded.
            var nowCulture = CultureInfo.CurrentCulture.Name;
            var nowUICulture = CultureInfo.CurrentUICulture.Name;

            foreach (var languageItem in m_LanguageTable)
            {
                var language = languageItem.Item1;
                var cultureName = languageItem.Item2;

                Dictionary<string, string> table = new Dictionary<string, string>();

                //  現在のスレッドのCultureとUICultureを変更する
                CultureInfo newCultureInfo = new CultureInfo(cultureName);
                // rm.GetString is called without a culture argument, so it reads the thread's
                // CurrentUICulture; setting it here selects which localized resource set is read.
                Thread.CurrentThread.CurrentCulture = newCultureInfo;
                Thread.CurrentThread.CurrentUICulture = newCultureInfo;

                foreach (string key in m_LabelTable)
                {
                    try
                    {
                        var value = rm.GetString(key);
                        // Null or empty strings are skipped, so those keys fall through to the TW
                        // table or stay untranslated.
                        if (!string.IsNullOrEmpty(value))
                        {
                            // Add throws on a duplicate key; the catch below logs it and the loop
                            // goes on with the next key.
                            table.Add(key, value);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        System.Console.WriteLine("Exception:" + ex.ToString());
                    }
                }

                m_LanguageTranslation.Add(language, table);
            }

            //  スレッドのCultureとUICultureを元に戻す
            Thread.CurrentThread.CurrentCulture = new CultureInfo(nowCulture);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(nowUICulture);
        }

        /// <summary>
        /// With m_Language KO and the TW text for "Save" as input, the reverse table gives "Save"
        /// and the KO table then gives its Korean text; null is returned as is.
        /// </summary>
        public static string translate(string input)
        {
            if (input == null)
            {
                return input;
            }

            // 翻訳済み文字列も来るので逆方向もいれたのチェック
            string output = input;

            if(m_ReverseDict.ContainsKey(output))
            {
                output = m_ReverseDict[output];
            }

            // With no table for the selected language, the result is the key from the reverse
            // lookup, not the original input.
            if (m_LanguageTranslation.ContainsKey(m_Language))
            {
                if (m_LanguageTranslation[m_Language].ContainsKey(output))
                {
                    output = m_LanguageTranslation[m_Language][output];
                }
                else if (m_LanguageTranslation[Language.TW].ContainsKey(output))
                {
                    output = m_LanguageTranslation[Language.TW][output];
                }
            }

            return output;
        }
    }
}

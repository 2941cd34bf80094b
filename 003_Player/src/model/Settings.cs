/*
 * Exposes each stored user setting as a typed property. Every property pairs a record name with a
 * default written as text, reads through the base-class helper getread and writes through getsave
 * plus SimpleSet, and casts the returned BaseVar to bool, int, string or DateTime. A few
 * properties keep the BaseVar from getread in a private field, so repeated reads reuse it until
 * their setter clears it. The class also holds shared lookup data: the choices for the study order
 * mode, and the four string codes that TEXT_SHOW can take. DIR's default is a "studies" folder
 * under the common application data path, and that folder is created whenever the default is
 * computed.
 */
using CsApp.model.db;
using Lib.model;
using Player.types;
using System;
using System.Collections.Generic;

namespace Player.model
{
    public class Settings : Lib.model.Settings
    {
        /// <summary>
        /// Record names used by the properties below. Each property passes its name with a default
        /// written in the form its getter's cast expects, e.g. "false" for a bool or "10" for an
        /// int.
        /// </summary>
        string F_MODE_ORDER = "ModeOrder";
        string F_MODE_REPEAT = "ModeRepeat";
        string F_MODE_PAUSE = "ModePause";
        string F_MODE_PRE_SOUND = "ModePreSound";
        string F_MODE_TRANSPARENT = "ModeTransparent";
        string F_MODE_POPUP = "ModePopup";
        string F_MODE_POPUP_X = "ModePopupX";
        string F_MODE_POPUP_Y = "ModePopupY";
        string F_MODE_WIDTH_TEXT = "ModeWidthText";
        string F_MODE_WIDTH_VIDEO = "ModeWidthVideo";
        string F_MODE_VIDEO = "ModeVideo";
        string F_MODE_RUNNING = "ModeRunning";
        string F_MODE_OVER_STOP = "ModeOverStop";
        string F_MODE_AGREE = "ModeAgree";
        string F_MODE_BUTTONS = "ModeButtons";
        string F_MODE_ABC = "ModeAbc";
        string F_MODE_TEXT_ABC = "ModeTextAbc";
        string F_MODE_TEXT_ENG = "ModeTextEng";
        string F_MODE_TEXT_RUS = "ModeTextRus";

        //======================================== конструктор
        public Settings(UserDb userDb) : base(userDb)
        {
            // ReLazy is virtual, so this call runs the empty override below, and construction
            // loads no setting up front.
            ReLazy();
        }

        /// <summary>
        /// Empty override. The cached BaseVar fields further down (_TEXT_SHOW, _HL_LEARN,
        /// _HL_ABSENT, _LEARN_NEUTRAL, _PHRASE_ABC_ALL) are not reset here, only by their own
        /// setters.
        /// </summary>
        public override void ReLazy()
        {
        }

        //======================================== свойства
        public bool MODE_TRANSPARENT
        {
            get
            {
                // getread takes the record name and the text default. The (bool) cast goes through
                // a conversion defined on BaseVar, so the default text must be something that
                // conversion can turn into a bool.
                var bv = getread(F_MODE_TRANSPARENT, "false");
                return (bool)bv;
            }
            set
            {
                // The setter passes the same default as the getter. If the two strings ever
                // differ, the value seen before the first save depends on which accessor ran
                // first.
                var bv = getsave(F_MODE_TRANSPARENT, "false");
                bv.SimpleSet(value);
            }
        }

        public string MODE_ORDER
        {
            get
            {
                // The default "er" is the code of the first entry in CycleMode_list, so an unset
                // order mode selects that entry.
                var bv = getread(F_MODE_ORDER, "er");
                return (string)bv;
            }
            set
            {
                var bv = getsave(F_MODE_ORDER, "er");
                bv.SimpleSet(value);
            }
        }

        public int MODE_REPEAT
        {
            get
            {
                var bv = getread(F_MODE_REPEAT, "1");
                return (int)bv;
            }
            set
            {
                var bv = getsave(F_MODE_REPEAT, "1");
                bv.SimpleSet(value);
            }
        }

        public int MODE_PAUSE
        {
            get
            {
                var bv = getread(F_MODE_PAUSE, "10");
                return (int)bv;
            }
            set
            {
                var bv = getsave(F_MODE_PAUSE, "10");
                bv.SimpleSet(value);
            }
        }


        public bool MODE_PRE_SOUND
        {
            get
            {
                var bv = getread(F_MODE_PRE_SOUND, "false");
                return (bool)bv;
            }
            set
            {
                var bv = getsave(F_MODE_PRE_SOUND, "false");
                bv.SimpleSet(value);
            }
        }

        public bool MODE_POPUP
        {
            get
            {
                var bv = getread(F_MODE_POPUP, "true");
                return (bool)bv;
            }
            set
            {
                var bv = getsave(F_MODE_POPUP, "true");
                bv.SimpleSet(value);
            }
        }

        public int MODE_POPUP_X
        {
            get
            {
                // The popup position defaults to 0,0. MODE_POPUP_Y uses the same default.
                var bv = getread(F_MODE_POPUP_X, "0");
                return (int)bv;
            }
            set
            {
                var bv = getsave(F_MODE_POPUP_X, "0");
                bv.SimpleSet(value);
            }
        }

        public int MODE_POPUP_Y
        {
            get
            {
                var bv = getread(F_MODE_POPUP_Y, "0");
                return (int)bv;
            }
            set
            {
                var bv = getsave(F_MODE_POPUP_Y, "0");
                bv.SimpleSet(value);
            }
        }

        public int MODE_WIDTH_TEXT
        {
            get
            {
                // Both width settings default to 200 and are read back as int.
                var bv = getread(F_MODE_WIDTH_TEXT, "200");
                return (int)bv;
            }
            set
            {
                var bv = getsave(F_MODE_WIDTH_TEXT, "200");
                bv.SimpleSet(value);
            }
        }

        public int MODE_WIDTH_VIDEO
        {
            get
            {
                var bv = getread(F_MODE_WIDTH_VIDEO, "200");
                return (int)bv;
            }
            set
            {
                var bv = getsave(F_MODE_WIDTH_VIDEO, "200");
                bv.SimpleSet(value);
            }
        }

        public bool MODE_VIDEO
        {
            get
            {
                var bv = getread(F_MODE_VIDEO, "true");
                return (bool)bv;
            }
            set
            {
                var bv = getsave(F_MODE_VIDEO, "true");
                bv.SimpleSet(value);
            }
        }

        public bool MODE_RUNNING
        {
            get
            {
                var bv = getread(F_MODE_RUNNING, "false");
                return (bool)bv;
            }
            set
            {
                var bv = getsave(F_MODE_RUNNING, "false");
                bv.SimpleSet(value);
            }
        }

        public bool MODE_OVER_STOP
        {
            get
            {
                var bv = getread(F_MODE_OVER_STOP, "true");
                return (bool)bv;
            }
            set
            {
                var bv = getsave(F_MODE_OVER_STOP, "true");
                bv.SimpleSet(value);
            }
        }

        public bool MODE_AGREE
        {
            get
            {
                var bv = getread(F_MODE_AGREE, "false");
                return (bool)bv;
            }
            set
            {
                var bv = getsave(F_MODE_AGREE, "false");
                bv.SimpleSet(value);
            }
        }

        public bool MODE_BUTTONS
        {
            get
            {
                var bv = getread(F_MODE_BUTTONS, "true");
                return (bool)bv;
            }
            set
            {
                var bv = getsave(F_MODE_BUTTONS, "true");
                bv.SimpleSet(value);
            }
        }

        public bool MODE_ABC
        {
            get
            {
                var bv = getread(F_MODE_ABC, "true");
                return (bool)bv;
            }
            set
            {
                var bv = getsave(F_MODE_ABC, "true");
                bv.SimpleSet(value);
            }
        }

        public bool MODE_TEXT_ABC
        {
            get
            {
                var bv = getread(F_MODE_TEXT_ABC, "true");
                return (bool)bv;
            }
            set
            {
                var bv = getsave(F_MODE_TEXT_ABC, "true");
                bv.SimpleSet(value);
            }
        }

        public bool MODE_TEXT_ENG
        {
            get
            {
                var bv = getread(F_MODE_TEXT_ENG, "true");
                return (bool)bv;
            }
            set
            {
                var bv = getsave(F_MODE_TEXT_ENG, "true");
                bv.SimpleSet(value);
            }
        }

        public bool MODE_TEXT_RUS
        {
            get
            {
                var bv = getread(F_MODE_TEXT_RUS, "true");
                return (bool)bv;
            }
            set
            {
                var bv = getsave(F_MODE_TEXT_RUS, "true");
                bv.SimpleSet(value);
            }
        }


        //------------------------------ studies
        string F_DIR = "Dir";
        string F_STUDY = "Study";

        /// <summary>
        /// Builds the default for DIR from the common application data path plus "studies",
        /// creating the folder if it is absent. It runs as an argument on every DIR read and write,
        /// so the folder is created even when a different directory is stored.
        /// </summary>
        static string defStudiesDir()
        {
            var dir = System.IO.Path.Combine(System.Windows.Forms.Application.CommonAppDataPath, "studies");

            if (!System.IO.Directory.Exists(dir))
            {
                System.IO.Directory.CreateDirectory(dir);
            }

            return dir;
        }

        public string DIR
        {
            get
            {
                // defStudiesDir() is evaluated before getread is called, so each read of DIR
                // touches the file system.
                var bv = getread(F_DIR, defStudiesDir());
                return (string)bv;
            }
            set
            {
                var bv = getsave(F_DIR, defStudiesDir());
                bv.SimpleSet(value);
            }
        }


        public string STUDY
        {
            get
            {
                var bv = getread(F_STUDY, "");
                return (string)bv;
            }
            set
            {
                var bv = getsave(F_STUDY, "");
                bv.SimpleSet(value);
            }
        }


        //------------------------------ листать
        public static List<ItemMode> CycleMode_list = new List<ItemMode>(){
            new ItemMode("er", "Английский-Русский"),
            new ItemMode("re", "Русский-Английский"),
            new ItemMode("e", "Английский"),
        };


        //------------------------------ показывать
        public static readonly string TEXT_SHOW_ALL = "All";
        /// <summary>
        /// The four TEXT_SHOW codes. TEXT_SHOW_ALL is also TEXT_SHOW's default.
        /// </summary>
        public static readonly string TEXT_SHOW_LEARN_WORDS = "LearnWords";
        public static readonly string TEXT_SHOW_CHECKED = "Checked";
        public static readonly string TEXT_SHOW_SEL_WORDS = "SelWords";

        string F_TEXT_SHOW = "TextShow";
        /// <summary>
        /// Cache for TEXT_SHOW's BaseVar. A null value means the next get calls getread again.
        /// </summary>
        BaseVar _TEXT_SHOW = null;
        public string TEXT_SHOW
        {
            get
            {
                // The ?? operator calls getread only while the cache is null. For example, the
                // first get stores the BaseVar for "TextShow" and later gets reuse it without
                // another lookup.
                _TEXT_SHOW = _TEXT_SHOW ?? getread(F_TEXT_SHOW, TEXT_SHOW_ALL);
                return (string)_TEXT_SHOW;
            }
            set
            {
                getsave(F_TEXT_SHOW, TEXT_SHOW_ALL).SimpleSet(value);
                // The write goes through a fresh getsave object, so the cache is cleared to make
                // the next get re-read the saved value instead of the stale BaseVar.
                _TEXT_SHOW = null;
            }
        }


        //------------------------------ смещение
        string F_OFFSET_START = "OffsetStart";
        string F_OFFSET_END = "OffsetEnd";

        //------------------------------ горяая клавиша
        string F_HOTKEY_MSG = "HotKeyMsg";

        /// <summary>
        /// HL_LEARN, HL_ABSENT, LEARN_NEUTRAL and PHRASE_ABC_ALL repeat TEXT_SHOW's pattern: cached
        /// on first get, written through getsave, and the cache nulled on set. Each defaults to
        /// false.
        /// </summary>
        string F_HL_LEARN = "HLLearn";
        BaseVar _HL_LEARN = null;
        public bool HL_LEARN
        {
            get
            {
                _HL_LEARN = _HL_LEARN ?? getread(F_HL_LEARN, "false");
                return (bool)_HL_LEARN;
            }
            set
            {
                getsave(F_HL_LEARN, "false").SimpleSet(value);
                _HL_LEARN = null;
            }
        }


        string F_HL_ABSENT = "HLAbsent";
        BaseVar _HL_ABSENT = null;
        public bool HL_ABSENT
        {
            get
            {
                _HL_ABSENT = _HL_ABSENT ?? getread(F_HL_ABSENT, "false");
                return (bool)_HL_ABSENT;
            }
            set
            {
                getsave(F_HL_ABSENT, "false").SimpleSet(value);
                _HL_ABSENT = null;
            }
        }


        string F_LEARN_NEUTRAL = "LearnNeutral";
        BaseVar _LEARN_NEUTRAL = null;
        public bool LEARN_NEUTRAL
        {
            get
            {
                _LEARN_NEUTRAL = _LEARN_NEUTRAL ?? getread(F_LEARN_NEUTRAL, "false");
                return (bool)_LEARN_NEUTRAL;
            }
            set
            {
                getsave(F_LEARN_NEUTRAL, "false").SimpleSet(value);
                _LEARN_NEUTRAL = null;
            }
        }


        string F_PHRASE_ABC_ALL = "PhraseAbcAll";
        BaseVar _PHRASE_ABC_ALL = null;
        public bool PHRASE_ABC_ALL
        {
            get
            {
                _PHRASE_ABC_ALL = _PHRASE_ABC_ALL ?? getread(F_PHRASE_ABC_ALL, "false");
                return (bool)_PHRASE_ABC_ALL;
            }
            set
            {
                getsave(F_PHRASE_ABC_ALL, "false").SimpleSet(value);
                _PHRASE_ABC_ALL = null;
            }
        }


        /// <summary>
        /// LOGIN, PASS and MY_ABC_UPDATE use the uncached pattern, calling getread on every get.
        /// </summary>
        string F_LOGIN = "Login";
        string F_PASS = "Pass";
        string F_MY_ABC_UPDATE = "MyAbcUpdate";

        public string LOGIN
        {
            get
            {
                var bv = getread(F_LOGIN, "");
                return (string)bv;
            }
            set
            {
                var bv = getsave(F_LOGIN, "");
                bv.SimpleSet(value);
            }
        }

        public string PASS
        {
            get
            {
                var bv = getread(F_PASS, "");
                return (string)bv;
            }
            set
            {
                var bv = getsave(F_PASS, "");
                bv.SimpleSet(value);
            }
        }

        public System.DateTime MY_ABC_UPDATE
        {
            get
            {
                var bv = getread(F_MY_ABC_UPDATE, "");
                // The stored value is converted through BaseVar's DateTime cast.
                return (System.DateTime)bv;
            }
            set
            {
                var bv = getsave(F_MY_ABC_UPDATE, "");
                bv.SimpleSet(value);
            }
        }

    }
}

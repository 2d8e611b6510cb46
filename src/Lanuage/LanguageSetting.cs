/*
 * Holds two settable strings, a remark and a language setting, with no logic.
 */
using MI610ThirdEdition.Helper;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace MI610ThirdEdition.Lanuage
{
    class LanguageSetting
    {
        public string remark { get; set; }
        public string languageSetting { get; set; }

    }
}

/*
 * Looks up localized text by numeric id through Dataset.LocalizeString. The TextDef overloads pass
 * the enum's integer value, the static _S helpers route through the singleton instance, and the
 * confirm and cancel helpers return the text for two fixed keys.
 */
using Database;
using UnityEngine;
using System;
using Object = UnityEngine.Object;
using ErrCodeEnum = GameLogic.ErrorCode;
using StringIntKVDict = System.Collections.Generic.Dictionary<string, GameLogic.ErrorDesc.Desc>;
using ErrorCodeDescTable = System.Collections.Generic.Dictionary<int, GameLogic.ErrorDesc.Desc>;
using System.Collections.Generic;

namespace Locale
{
    public class TextManager : Singleton<TextManager>
    {
        public static string GetText_S ( int id )
        {
            return Singleton<TextManager>.Instance.GetText ( id );
        }

        public static string GetText_S ( TextDef key )
        {
            return Singleton<TextManager>.Instance.GetText ( key );
        }

        public string GetText ( TextDef key )
        {
            return GetText ( (int)key );
        }
        public string GetText ( int id )
        {
            // Nothing is cached and there is no fallback here; what an unknown id yields is up to
            // Dataset.LocalizeString.
            return Dataset.LocalizeString ( id );
        }


        public string GetTextConfirm ()
        {
            return GetText ( TextDef.personality_confirm );
        }

        public string GetTextCancel ()
        {
            return GetText ( TextDef.D_4 );
        }
    }
}

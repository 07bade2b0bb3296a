using System.Collections.Generic;
using StringIntKVDict = System.Collections.Generic.Dictionary<string, GameLogic.ErrorDesc.Desc>;
using ErrorCodeDescTable = System.Collections.Generic.Dictionary<int, GameLogic.ErrorDesc.Desc>;

namespace GameLogic
{

    public partial class ErrorDesc
    {
        private static ErrorCodeDescTable errorDescErrorCode_CHS = new ErrorCodeDescTable();
        private static ErrorCodeDescTable errorDescErrorCode_CHT = new ErrorCodeDescTable();
        private static ErrorCodeDescTable errorDescErrorCode_KOR = new ErrorCodeDescTable();

        public class Desc
        {
            public string text;
            public string paramTypes;
            public DescType enumValue;
            /// <summary>
            /// The display type is Tips when the caller gives none.
            /// </summary>
            public Desc(string t, string types, DescType value = DescType.Tips)
            {
                text = t;
                paramTypes = types;
                enumValue = value;
            }
        }

        /// <summary>
        /// Values are powers of two, so they can be combined as bit flags; Default is zero and sets
        /// no flag. Popup is another name for Msgbox and Error for Fatal; ALL sets every flag.
        /// </summary>
        [System.Flags]
        public enum DescType
        {
            Default = 0,
            Tips = 1,
            Hide = 2,
            Chat = 4,
            Msgbox = 8,
            Fatal = 16,
            HeadTips = 32,
            Debug = 64,
            Popup = Msgbox,
            Error = Fatal,
            ALL = Tips | Hide | Chat | Msgbox | Fatal | HeadTips | Debug,
        }
    }
}

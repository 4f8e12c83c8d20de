/*
 * Gives CLDataGLDatCom a default constructor and one that takes a buffer, and adds no fields.
 */
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz {
    //  GLDatCom単体データクラス。
    public class CLTrzDataGLDatCom : CLDataGLDatCom {
        public CLTrzDataGLDatCom()
            : base() {
        }
        public CLTrzDataGLDatCom(CLDataCommonBuff databuff)
            : base(databuff) {
        }
    }
}

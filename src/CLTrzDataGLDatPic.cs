/*
 * Extends the picture record with two buffer-backed strings, UP_PIC and MAKEONLPIC_MODE, plus a
 * wave record kept in a private field outside the buffer. MAKEONLPIC_MODE starts as "0" in both
 * constructors, which overrides any value in a passed buffer.
 */
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz {
    //  GLDatPic単体データクラス。
    public class CLTrzDataGLDatPic : CLDataGLDatPic {
        private CLDataGLDatWave m_wave_inf;
        public CLTrzDataGLDatPic()
            : base() {
            MAKEONLPIC_MODE = "0";
        }
        public CLTrzDataGLDatPic(CLDataCommonBuff databuff)
            : base(databuff) {
            MAKEONLPIC_MODE = "0";
        }

        /// <summary>
        /// リンクする画像ファイル名
        /// </summary>
        public string UP_PIC {
            get {
                return DataBuffBase.GetStrValue("UP_PIC");
            }
            set {
                DataBuffBase.SetFieldValue("UP_PIC", value);
            }
        }
        /// <summary>
        /// 画像オンデマンド印刷
        /// </summary>
        public string MAKEONLPIC_MODE {
            get {
                return DataBuffBase.GetStrValue("MAKEONLPIC_MODE");
            }
            set {
                DataBuffBase.SetFieldValue("MAKEONLPIC_MODE", value);
            }
        }
        /// <summary>
        /// The getter creates an empty wave record on first read, so it never returns null. The
        /// setter keeps the result of ShallowCopy rather than the passed object. Assigning null
        /// clears the field, so the next read creates a new empty record.
        /// </summary>
        public CLDataGLDatWave WAVE_INF {
            get {
                if (m_wave_inf == null) {
                    m_wave_inf = new CLDataGLDatWave();
                }
                return m_wave_inf;
            }
            set {
                if (value != null) {
                    m_wave_inf = value.ShallowCopy();
                } else {
                    m_wave_inf = null;
                }
            }
        }

    }
}

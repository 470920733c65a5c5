namespace Jalrirel.VIZDesign.Properties {
    internal partial class Resources {
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _135_조작_축관리_2점축생성_32 {
            get {
                object obj = ResourceManager.GetObject("_135_조작_축관리_2점축생성_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _136_조작_축관리_2Edge축생성_16 {
            get {
                object obj = ResourceManager.GetObject("_136_조작_축관리_2Edge축생성_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _136_조작_축관리_2Edge축생성_32 {
            get {
                object obj = ResourceManager.GetObject("_136_조작_축관리_2Edge축생성_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _137_조작_축관리_축이동_중심__16 {
            get {
                object obj = ResourceManager.GetObject("_137_조작_축관리_축이동_중심__16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _137_조작_축관리_축이동_중심__32 {
            get {
                object obj = ResourceManager.GetObject("_137_조작_축관리_축이동_중심__32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _138_조작_축관리_수정_16 {
            get {
                object obj = ResourceManager.GetObject("_138_조작_축관리_수정_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _138_조작_축관리_수정_32 {
            get {
                object obj = ResourceManager.GetObject("_138_조작_축관리_수정_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _139_조작_축관리_축보이기_16 {
            get {
                object obj = ResourceManager.GetObject("_139_조작_축관리_축보이기_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _139_조작_축관리_축보이기_32 {
            get {
                object obj = ResourceManager.GetObject("_139_조작_축관리_축보이기_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _14_프로젝트_리뷰저장열기_16 {
            get {
                object obj = ResourceManager.GetObject("_14_프로젝트_리뷰저장열기_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _14_프로젝트_리뷰저장열기_32 {
            get {
                object obj = ResourceManager.GetObject("_14_프로젝트_리뷰저장열기_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _140_조작_축관리_축숨기기_16 {
            get {
                object obj = ResourceManager.GetObject("_140_조작_축관리_축숨기기_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _140_조작_축관리_축숨기기_32 {
            get {
                object obj = ResourceManager.GetObject("_140_조작_축관리_축숨기기_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _141_조작_교차점_교차점_16 {
            get {
                object obj = ResourceManager.GetObject("_141_조작_교차점_교차점_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _141_조작_교차점_교차점_32 {
            get {
                object obj = ResourceManager.GetObject("_141_조작_교차점_교차점_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _142_조작_교차점_교차점보이기_16 {
            get {
                object obj = ResourceManager.GetObject("_142_조작_교차점_교차점보이기_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _142_조작_교차점_교차점보이기_32 {
            get {
                object obj = ResourceManager.GetObject("_142_조작_교차점_교차점보이기_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _143_조작_그룹_생성_16 {
            get {
                object obj = ResourceManager.GetObject("_143_조작_그룹_생성_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _143_조작_그룹_생성_32 {
            get {
                object obj = ResourceManager.GetObject("_143_조작_그룹_생성_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _144_노트_노트생성_표면노트_16 {
            get {
                object obj = ResourceManager.GetObject("_144_노트_노트생성_표면노트_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _144_노트_노트생성_표면노트_32 {
            get {
                object obj = ResourceManager.GetObject("_144_노트_노트생성_표면노트_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _145_노트_노트생성_2D노트_16 {
            get {
                object obj = ResourceManager.GetObject("_145_노트_노트생성_2D노트_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _145_노트_노트생성_2D노트_32 {
            get {
                object obj = ResourceManager.GetObject("_145_노트_노트생성_2D노트_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _146_노트_노트생성_3D노트_16 {
            get {
                object obj = ResourceManager.GetObject("_146_노트_노트생성_3D노트_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _146_노트_노트생성_3D노트_32 {
            get {
                object obj = ResourceManager.GetObject("_146_노트_노트생성_3D노트_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _148_노트_노트생성_연속생성_16 {
            get {
                object obj = ResourceManager.GetObject("_148_노트_노트생성_연속생성_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _148_노트_노트생성_연속생성_32 {
            get {
                object obj = ResourceManager.GetObject("_148_노트_노트생성_연속생성_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _149_노트_노트생성_노트설정_16 {
            get {
                object obj = ResourceManager.GetObject("_149_노트_노트생성_노트설정_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _149_노트_노트생성_노트설정_32 {
            get {
                object obj = ResourceManager.GetObject("_149_노트_노트생성_노트설정_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _15_프로젝트_리뷰정보저장_16 {
            get {
                object obj = ResourceManager.GetObject("_15_프로젝트_리뷰정보저장_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _15_프로젝트_리뷰정보저장_32 {
            get {
                object obj = ResourceManager.GetObject("_15_프로젝트_리뷰정보저장_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _16_프로젝트_레이어_16 {
            get {
                object obj = ResourceManager.GetObject("_16_프로젝트_레이어_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _16_프로젝트_레이어_32 {
            get {
                object obj = ResourceManager.GetObject("_16_프로젝트_레이어_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _162_노트_삭제_선택삭제_16 {
            get {
                object obj = ResourceManager.GetObject("_162_노트_삭제_선택삭제_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _162_노트_삭제_선택삭제_32 {
            get {
                object obj = ResourceManager.GetObject("_162_노트_삭제_선택삭제_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _163_노트_삭제_모두삭제_16 {
            get {
                object obj = ResourceManager.GetObject("_163_노트_삭제_모두삭제_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _163_노트_삭제_모두삭제_32 {
            get {
                object obj = ResourceManager.GetObject("_163_노트_삭제_모두삭제_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _164_노트_노트보기_모두보이기_16 {
            get {
                object obj = ResourceManager.GetObject("_164_노트_노트보기_모두보이기_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _164_노트_노트보기_모두보이기_32 {
            get {
                object obj = ResourceManager.GetObject("_164_노트_노트보기_모두보이기_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _165_노트_노트보기_모두숨기기_16 {
            get {
                object obj = ResourceManager.GetObject("_165_노트_노트보기_모두숨기기_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _165_노트_노트보기_모두숨기기_32 {
            get {
                object obj = ResourceManager.GetObject("_165_노트_노트보기_모두숨기기_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _166_측정_단일측정_단일측정_16 {
            get {
                object obj = ResourceManager.GetObject("_166_측정_단일측정_단일측정_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _166_측정_단일측정_단일측정_32 {
            get {
                object obj = ResourceManager.GetObject("_166_측정_단일측정_단일측정_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _167_측정_단일측정_좌표_16 {
            get {
                object obj = ResourceManager.GetObject("_167_측정_단일측정_좌표_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _167_측정_단일측정_좌표_32 {
            get {
                object obj = ResourceManager.GetObject("_167_측정_단일측정_좌표_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _168_측정_단일측정_길이_16 {
            get {
                object obj = ResourceManager.GetObject("_168_측정_단일측정_길이_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _168_측정_단일측정_길이_32 {
            get {
                object obj = ResourceManager.GetObject("_168_측정_단일측정_길이_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _169_측정_단일측정_법선각도_16 {
            get {
                object obj = ResourceManager.GetObject("_169_측정_단일측정_법선각도_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _169_측정_단일측정_법선각도_32 {
            get {
                object obj = ResourceManager.GetObject("_169_측정_단일측정_법선각도_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _17_프로젝트_리뷰목록_16 {
            get {
                object obj = ResourceManager.GetObject("_17_프로젝트_리뷰목록_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _17_프로젝트_리뷰목록_32 {
            get {
                object obj = ResourceManager.GetObject("_17_프로젝트_리뷰목록_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _170_측정_홀측정_반경_16 {
            get {
                object obj = ResourceManager.GetObject("_170_측정_홀측정_반경_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _170_측정_홀측정_반경_32 {
            get {
                object obj = ResourceManager.GetObject("_170_측정_홀측정_반경_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _171_측정_홀측정_직경_16 {
            get {
                object obj = ResourceManager.GetObject("_171_측정_홀측정_직경_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _171_측정_홀측정_직경_32 {
            get {
                object obj = ResourceManager.GetObject("_171_측정_홀측정_직경_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _172_측정_홀측정_홀좌표_16 {
            get {
                object obj = ResourceManager.GetObject("_172_측정_홀측정_홀좌표_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _172_측정_홀측정_홀좌표_32 {
            get {
                object obj = ResourceManager.GetObject("_172_측정_홀측정_홀좌표_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _173_측정_홀측정_3점반경_16 {
            get {
                object obj = ResourceManager.GetObject("_173_측정_홀측정_3점반경_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _173_측정_홀측정_3점반경_32 {
            get {
                object obj = ResourceManager.GetObject("_173_측정_홀측정_3점반경_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _175_측정_홀측정_홀깊이_16 {
            get {
                object obj = ResourceManager.GetObject("_175_측정_홀측정_홀깊이_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _175_측정_홀측정_홀깊이_32 {
            get {
                object obj = ResourceManager.GetObject("_175_측정_홀측정_홀깊이_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _176_측정_홀측정_홀단차_16 {
            get {
                object obj = ResourceManager.GetObject("_176_측정_홀측정_홀단차_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _176_측정_홀측정_홀단차_32 {
            get {
                object obj = ResourceManager.GetObject("_176_측정_홀측정_홀단차_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _177_측정_거리측정_거리측정_16 {
            get {
                object obj = ResourceManager.GetObject("_177_측정_거리측정_거리측정_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _177_측정_거리측정_거리측정_32 {
            get {
                object obj = ResourceManager.GetObject("_177_측정_거리측정_거리측정_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _178_측정_거리측정_X방향거리측정_16 {
            get {
                object obj = ResourceManager.GetObject("_178_측정_거리측정_X방향거리측정_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _178_측정_거리측정_X방향거리측정_32 {
            get {
                object obj = ResourceManager.GetObject("_178_측정_거리측정_X방향거리측정_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _179_측정_거리측정_Y방향거리측정_16 {
            get {
                object obj = ResourceManager.GetObject("_179_측정_거리측정_Y방향거리측정_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _179_측정_거리측정_Y방향거리측정_32 {
            get {
                object obj = ResourceManager.GetObject("_179_측정_거리측정_Y방향거리측정_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _18_프로젝트_사용자뷰목록_16 {
            get {
                object obj = ResourceManager.GetObject("_18_프로젝트_사용자뷰목록_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _18_프로젝트_사용자뷰목록_32 {
            get {
                object obj = ResourceManager.GetObject("_18_프로젝트_사용자뷰목록_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _180_측정_거리측정_Z방향거리측정_16 {
            get {
                object obj = ResourceManager.GetObject("_180_측정_거리측정_Z방향거리측정_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}

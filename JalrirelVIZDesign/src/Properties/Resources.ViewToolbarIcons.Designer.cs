#pragma warning disable 1591

namespace Jalrirel.VIZDesign.Properties {
    internal partial class Resources {

        internal static global::System.Drawing.Bitmap Delete {
            get {
                object obj = ResourceManager.GetObject("Delete", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap _방향회전_16 {
            get {
                object obj = ResourceManager.GetObject("방향회전_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap _78_보기_스타일_모서리표시_16 {
            get {
                object obj = ResourceManager.GetObject("78_보기_스타일_모서리표시_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap _78_보기_스타일_모서리표시_32 {
            get {
                object obj = ResourceManager.GetObject("78_보기_스타일_모서리표시_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap _79_보기_스타일_모서리표시음영_16 {
            get {
                object obj = ResourceManager.GetObject("79_보기_스타일_모서리표시음영_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap _79_보기_스타일_모서리표시음영_32 {
            get {
                object obj = ResourceManager.GetObject("79_보기_스타일_모서리표시음영_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap _8_기본_Print_16 {
            get {
                object obj = ResourceManager.GetObject("8_기본_Print_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap _8_기본_Print_32 {
            get {
                object obj = ResourceManager.GetObject("8_기본_Print_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap _8_기본_Print_321 {
            get {
                object obj = ResourceManager.GetObject("8_기본_Print_321", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap _80_보기_스타일_은선제거_16 {
            get {
                object obj = ResourceManager.GetObject("80_보기_스타일_은선제거_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap _80_보기_스타일_은선제거_32 {
            get {
                object obj = ResourceManager.GetObject("80_보기_스타일_은선제거_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap _81_보기_스타일_그림자효과_16 {
            get {
                object obj = ResourceManager.GetObject("81_보기_스타일_그림자효과_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap _81_보기_스타일_그림자효과_32 {
            get {
                object obj = ResourceManager.GetObject("81_보기_스타일_그림자효과_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap _82_보기_스타일_면반사효과_16 {
            get {
                object obj = ResourceManager.GetObject("82_보기_스타일_면반사효과_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap _82_보기_스타일_면반사효과_32 {
            get {
                object obj = ResourceManager.GetObject("82_보기_스타일_면반사효과_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap _84_보기_스타일_실루엣엣지_16 {
            get {
                object obj = ResourceManager.GetObject("84_보기_스타일_실루엣엣지_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap _9_기본_설정_32 {
            get {
                object obj = ResourceManager.GetObject("9_기본_설정_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap _94_보기_옵션_뷰설정_16 {
            get {
                object obj = ResourceManager.GetObject("94_보기_옵션_뷰설정_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap _94_보기_옵션_뷰설정_32 {
            get {
                object obj = ResourceManager.GetObject("94_보기_옵션_뷰설정_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap _95_선택_선택필터_점_16 {
            get {
                object obj = ResourceManager.GetObject("95_선택_선택필터_점_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap _95_선택_선택필터_점_32 {
            get {
                object obj = ResourceManager.GetObject("95_선택_선택필터_점_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap _96_선택_선택필터_곡선_16 {
            get {
                object obj = ResourceManager.GetObject("96_선택_선택필터_곡선_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap _96_선택_선택필터_곡선_32 {
            get {
                object obj = ResourceManager.GetObject("96_선택_선택필터_곡선_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap _97_선택_선택필터_모서리_16 {
            get {
                object obj = ResourceManager.GetObject("97_선택_선택필터_모서리_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap _97_선택_선택필터_모서리_32 {
            get {
                object obj = ResourceManager.GetObject("97_선택_선택필터_모서리_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap _98_선택_선택필터_면_16 {
            get {
                object obj = ResourceManager.GetObject("98_선택_선택필터_면_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap _98_선택_선택필터_면_32 {
            get {
                object obj = ResourceManager.GetObject("98_선택_선택필터_면_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap _99_선택_선택필터_솔리드_16 {
            get {
                object obj = ResourceManager.GetObject("99_선택_선택필터_솔리드_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap _99_선택_선택필터_솔리드_32 {
            get {
                object obj = ResourceManager.GetObject("99_선택_선택필터_솔리드_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap afterframe {
            get {
                object obj = ResourceManager.GetObject("afterframe", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap afterkey {
            get {
                object obj = ResourceManager.GetObject("afterkey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap beforeframe {
            get {
                object obj = ResourceManager.GetObject("beforeframe", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap beforekey {
            get {
                object obj = ResourceManager.GetObject("beforekey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnClashResult_Glyph {
            get {
                object obj = ResourceManager.GetObject("btnClashResult_Glyph", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Camera {
            get {
                object obj = ResourceManager.GetObject("Camera", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cameraKey {
            get {
                object obj = ResourceManager.GetObject("cameraKey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cameraplay {
            get {
                object obj = ResourceManager.GetObject("cameraplay", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Dialogs_Warning_64 {
            get {
                object obj = ResourceManager.GetObject("Dialogs_Warning_64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap downarrow {
            get {
                object obj = ResourceManager.GetObject("downarrow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap finish {
            get {
                object obj = ResourceManager.GetObject("finish", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Fly {
            get {
                object obj = ResourceManager.GetObject("Fly", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap forward {
            get {
                object obj = ResourceManager.GetObject("forward", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap group {
            get {
                object obj = ResourceManager.GetObject("group", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Norlafen {
            get {
                object obj = ResourceManager.GetObject("Norlafen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap history {
            get {
                object obj = ResourceManager.GetObject("history", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Home_About_16 {
            get {
                object obj = ResourceManager.GetObject("Home_About_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ico_download {
            get {
                object obj = ResourceManager.GetObject("ico_download", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ico_upload {
            get {
                object obj = ResourceManager.GetObject("ico_upload", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap icon_11 {
            get {
                object obj = ResourceManager.GetObject("icon_1.1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap icon_12 {
            get {
                object obj = ResourceManager.GetObject("icon_1.2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap IDB_2D_TOOLBAR_ANGLE_16_1 {
            get {
                object obj = ResourceManager.GetObject("IDB_2D_TOOLBAR_ANGLE_16_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap IDB_2D_TOOLBAR_ANGLE_16_2 {
            get {
                object obj = ResourceManager.GetObject("IDB_2D_TOOLBAR_ANGLE_16_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap IDB_2D_TOOLBAR_AREA_16_1 {
            get {
                object obj = ResourceManager.GetObject("IDB_2D_TOOLBAR_AREA_16_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap IDB_2D_TOOLBAR_AREA_16_2 {
            get {
                object obj = ResourceManager.GetObject("IDB_2D_TOOLBAR_AREA_16_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap IDB_2D_TOOLBAR_DISTANCE_16_1 {
            get {
                object obj = ResourceManager.GetObject("IDB_2D_TOOLBAR_DISTANCE_16_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap IDB_2D_TOOLBAR_DISTANCE_16_2 {
            get {
                object obj = ResourceManager.GetObject("IDB_2D_TOOLBAR_DISTANCE_16_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap IDB_2D_TOOLBAR_GENERAL_16_4 {
            get {
                object obj = ResourceManager.GetObject("IDB_2D_TOOLBAR_GENERAL_16_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap IDB_2D_TOOLBAR_GENERAL_16_5 {
            get {
                object obj = ResourceManager.GetObject("IDB_2D_TOOLBAR_GENERAL_16_5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap IDB_2D_TOOLBAR_GENERAL_16_6 {
            get {
                object obj = ResourceManager.GetObject("IDB_2D_TOOLBAR_GENERAL_16_6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap IDB_2D_TOOLBAR_GENERAL_24_1 {
            get {
                object obj = ResourceManager.GetObject("IDB_2D_TOOLBAR_GENERAL_24_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap IDB_2D_TOOLBAR_MEASURE_AXIS24 {
            get {
                object obj = ResourceManager.GetObject("IDB_2D_TOOLBAR_MEASURE_AXIS24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap IDB_2D_TOOLBAR_MINIVIEW24 {
            get {
                object obj = ResourceManager.GetObject("IDB_2D_TOOLBAR_MINIVIEW24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap IDB_2D_TOOLBAR_MONOCHROMEVIEW24 {
            get {
                object obj = ResourceManager.GetObject("IDB_2D_TOOLBAR_MONOCHROMEVIEW24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap IDB_2D_TOOLBAR_VISUALNOTE24 {
            get {
                object obj = ResourceManager.GetObject("IDB_2D_TOOLBAR_VISUALNOTE24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ISO_0_64 {
            get {
                object obj = ResourceManager.GetObject("ISO_0_64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ISO_1_64 {
            get {
                object obj = ResourceManager.GetObject("ISO_1_64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ISO_64 {
            get {
                object obj = ResourceManager.GetObject("ISO_64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Key {
            get {
                object obj = ResourceManager.GetObject("Key", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap MinDistance {
            get {
                object obj = ResourceManager.GetObject("MinDistance", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap note_new {
            get {
                object obj = ResourceManager.GetObject("note_new", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap pan {
            get {
                object obj = ResourceManager.GetObject("pan", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ParingAnal_32 {
            get {
                object obj = ResourceManager.GetObject("ParingAnal_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap pause {
            get {
                object obj = ResourceManager.GetObject("pause", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap play {
            get {
                object obj = ResourceManager.GetObject("play", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}

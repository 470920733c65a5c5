#pragma warning disable 1591

namespace Jalrirel.VIZDesign.Properties {
    internal partial class Resources {

        internal static System.Drawing.Bitmap _25_개체선택_선택취소_16 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_01", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _25_개체선택_선택취소_32 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_02", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _250_단면_단면보기_모두보이기_16 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_03", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _250_단면_단면보기_모두보이기_32 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_04", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _251_단면_단면보기_모두숨기기_16 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_05", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _251_단면_단면보기_모두숨기기_32 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_06", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _252_분석_가공성분석_투영면적YZ_16 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_07", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _252_분석_가공성분석_투영면적YZ_32 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_08", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _253_분석_가공성분석_투영면적ZX_16 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_09", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _253_분석_가공성분석_투영면적ZX_32 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_10", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _254_분석_가공성분석_투영면적XY_16 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_11", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _254_분석_가공성분석_투영면적XY_32 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_12", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _255_분석_가공성분석_투영면적법선평면_16 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_13", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _255_분석_가공성분석_투영면적법선평면_32 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_14", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _256_분석_가공성분석_구배분석_16 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_15", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _256_분석_가공성분석_구배분석_32 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _26_개체선택_선택반전_16 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_17", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _26_개체선택_선택반전_32 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_18", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _260_고급_간섭검사_보이는보델만_16 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_19", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _260_고급_간섭검사_보이는보델만_32 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_20", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _261_고급_간섭검사_선택모델과나머지_16 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_21", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _261_고급_간섭검사_선택모델과나머지_32 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_22", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _262_고급_어셈블리단위로_트리_16 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_23", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _262_고급_어셈블리단위로_트리_32 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_24", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _263_고급_간섭검사_검사목록_16 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_25", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _263_고급_간섭검사_검사목록_32 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_26", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _264_고급_간섭검사_검사설정_16 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_27", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _264_고급_간섭검사_검사설정_32 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_28", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _265_고급_간섭검사_검사종료_16 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_29", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _265_고급_간섭검사_검사종료_32 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_30", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _266_고급_간섭검사_간섭결과csv_16 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_31", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _266_고급_간섭검사_간섭결과csv_32 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _267_고급_간섭검사_간섭결과Excel_16 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_33", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _267_고급_간섭검사_간섭결과Excel_32 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_34", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _268_고급_간섭검사_간섭결과html_16 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_35", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _268_고급_간섭검사_간섭결과html_32 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_36", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _269_고급_간섭검사_간섭결과사용자뷰_16 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_37", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _269_고급_간섭검사_간섭결과사용자뷰_32 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_38", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _27_보이기숨기기_선택숨기기_16 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_39", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _27_보이기숨기기_선택숨기기_32 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_40", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _270_고급_3D변환_3D변환_16 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_41", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _270_고급_3D변환_3D변환_32 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_42", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _271_고급_분해_자동X__16 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_43", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _271_고급_분해_자동X__161 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_44", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _271_고급_분해_자동X__32 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_45", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _271_고급_분해_자동X__321 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_46", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _272_고급_분해_자동X__16 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_47", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _272_고급_분해_자동X__32 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_48", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _273_고급_분해_자동Y__16 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_49", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _273_고급_분해_자동Y__32 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_50", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _274_고급_분해_자동Y__16 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_51", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _274_고급_분해_자동Y__32 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_52", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _275_고급_분해_자동Z__16 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_53", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _275_고급_분해_자동Z__32 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_54", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _276_고급_분해_자동Z__16 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_55", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _276_고급_분해_자동Z__34 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_56", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _277_고급_분해_자동ZYZ_16 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_57", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _277_고급_분해_자동ZYZ_32 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_58", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _278_고급_분해_간격_16 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_59", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _278_고급_분해_간격_32 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_60", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _279_고급_분해_선택모델_16 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_61", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _279_고급_분해_선택모델_32 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_62", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _28_보이기숨기기_비선택숨기기_16 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_63", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _28_보이기숨기기_비선택숨기기_32 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_64", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _280_고급_분해_선형분해_16 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_65", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _280_고급_분해_선형분해_32 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_66", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _281_고급_분해_구분해_16 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_67", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _281_고급_분해_구분해_32 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_68", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _282_고급_2D투영_2D뷰생성_16 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_69", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _282_고급_2D투영_2D뷰생성_32 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_70", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _283_고급_모델비교_모델비교_16 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UNREADABLE_KEY_71", resourceCulture)));
            }
        }
    }
}
#pragma warning restore 1591

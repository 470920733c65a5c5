namespace Jalrirel.VIZDesign.Properties {
    internal partial class Resources {

        internal static System.Drawing.Bitmap _283_고급_모델비교_모델비교_32 {
            get {
                object obj = ResourceManager.GetObject("_283_고급_모델비교_모델비교_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _284_애니메이션_사용자뷰_스냅샷_16 {
            get {
                object obj = ResourceManager.GetObject("_284_애니메이션_사용자뷰_스냅샷_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _284_애니메이션_사용자뷰_스냅샷_32 {
            get {
                object obj = ResourceManager.GetObject("_284_애니메이션_사용자뷰_스냅샷_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _284_애니메이션_사용자뷰_스냅샷_321 {
            get {
                object obj = ResourceManager.GetObject("_284_애니메이션_사용자뷰_스냅샷_32_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _285_애니메이션_사용자뷰_모두삭제_16 {
            get {
                object obj = ResourceManager.GetObject("_285_애니메이션_사용자뷰_모두삭제_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _285_애니메이션_사용자뷰_모두삭제_32 {
            get {
                object obj = ResourceManager.GetObject("_285_애니메이션_사용자뷰_모두삭제_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _286_애니메이션_애니메이션_목록_16 {
            get {
                object obj = ResourceManager.GetObject("_286_애니메이션_애니메이션_목록_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _287_애니메이션_애니메이션_추가_16 {
            get {
                object obj = ResourceManager.GetObject("_287_애니메이션_애니메이션_추가_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _287_애니메이션_애니메이션_추가_32 {
            get {
                object obj = ResourceManager.GetObject("_287_애니메이션_애니메이션_추가_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _288_애니메이션_애니메이션_열기_16 {
            get {
                object obj = ResourceManager.GetObject("_288_애니메이션_애니메이션_열기_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _288_애니메이션_애니메이션_열기_32 {
            get {
                object obj = ResourceManager.GetObject("_288_애니메이션_애니메이션_열기_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _289_애니메이션_애니메이션_저장_16 {
            get {
                object obj = ResourceManager.GetObject("_289_애니메이션_애니메이션_저장_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _289_애니메이션_애니메이션_저장_32 {
            get {
                object obj = ResourceManager.GetObject("_289_애니메이션_애니메이션_저장_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _29_보이기숨기기_모두보이기_16 {
            get {
                object obj = ResourceManager.GetObject("_29_보이기숨기기_모두보이기_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _29_보이기숨기기_모두보이기_32 {
            get {
                object obj = ResourceManager.GetObject("_29_보이기숨기기_모두보이기_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _290_애니메이션_시나리오_AVI저장_16 {
            get {
                object obj = ResourceManager.GetObject("_290_애니메이션_시나리오_AVI저장_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _290_애니메이션_시나리오_AVI저장_32 {
            get {
                object obj = ResourceManager.GetObject("_290_애니메이션_시나리오_AVI저장_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _292_애니메이션_시나리오_가로_16 {
            get {
                object obj = ResourceManager.GetObject("_292_애니메이션_시나리오_가로_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _292_애니메이션_시나리오_가로_32 {
            get {
                object obj = ResourceManager.GetObject("_292_애니메이션_시나리오_가로_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _293_애니메이션_시나리오_세로_16 {
            get {
                object obj = ResourceManager.GetObject("_293_애니메이션_시나리오_세로_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _293_애니메이션_시나리오_세로_32 {
            get {
                object obj = ResourceManager.GetObject("_293_애니메이션_시나리오_세로_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _294_애니메이션_플레이_시작_16 {
            get {
                object obj = ResourceManager.GetObject("_294_애니메이션_플레이_시작_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _294_애니메이션_플레이_시작_32 {
            get {
                object obj = ResourceManager.GetObject("_294_애니메이션_플레이_시작_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _295_애니메이션_플레이_일시정지_16 {
            get {
                object obj = ResourceManager.GetObject("_295_애니메이션_플레이_일시정지_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _295_애니메이션_플레이_일시정지_32 {
            get {
                object obj = ResourceManager.GetObject("_295_애니메이션_플레이_일시정지_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _296_애니메이션_플레이_정지_16 {
            get {
                object obj = ResourceManager.GetObject("_296_애니메이션_플레이_정지_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _296_애니메이션_플레이_정지_32 {
            get {
                object obj = ResourceManager.GetObject("_296_애니메이션_플레이_정지_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _297_애니메이션_플레이_반복재생_16 {
            get {
                object obj = ResourceManager.GetObject("_297_애니메이션_플레이_반복재생_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _297_애니메이션_플레이_반복재생_32 {
            get {
                object obj = ResourceManager.GetObject("_297_애니메이션_플레이_반복재생_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _298_애니메이션_플레이_카메라플레이모드_16 {
            get {
                object obj = ResourceManager.GetObject("_298_애니메이션_플레이_카메라플레이모드_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _298_애니메이션_플레이_카메라플레이모드_32 {
            get {
                object obj = ResourceManager.GetObject("_298_애니메이션_플레이_카메라플레이모드_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _299_애니메이션_보이기효과_효과_16 {
            get {
                object obj = ResourceManager.GetObject("_299_애니메이션_보이기효과_효과_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _299_애니메이션_보이기효과_효과_32 {
            get {
                object obj = ResourceManager.GetObject("_299_애니메이션_보이기효과_효과_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _2D노트_32 {
            get {
                object obj = ResourceManager.GetObject("_2D노트_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _2D다각형면적_16 {
            get {
                object obj = ResourceManager.GetObject("_2D다각형면적_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _2D도면비교_16 {
            get {
                object obj = ResourceManager.GetObject("_2D도면비교_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _2D도면비교_32 {
            get {
                object obj = ResourceManager.GetObject("_2D도면비교_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _2D원면적_16 {
            get {
                object obj = ResourceManager.GetObject("_2D원면적_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _2D점무한선길이_16 {
            get {
                object obj = ResourceManager.GetObject("_2D점무한선길이_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _2D점점x방향길이_16 {
            get {
                object obj = ResourceManager.GetObject("_2D점점x방향길이_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _2D점점y방향길이_16 {
            get {
                object obj = ResourceManager.GetObject("_2D점점y방향길이_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _3_기본_open_16 {
            get {
                object obj = ResourceManager.GetObject("_3_기본_open_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _3_기본_open_32 {
            get {
                object obj = ResourceManager.GetObject("_3_기본_open_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _30_보이기숨기기_모두숨기기_16 {
            get {
                object obj = ResourceManager.GetObject("_30_보이기숨기기_모두숨기기_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _30_보이기숨기기_모두숨기기_32 {
            get {
                object obj = ResourceManager.GetObject("_30_보이기숨기기_모두숨기기_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _300_애니메이션_보이기효과_축_16 {
            get {
                object obj = ResourceManager.GetObject("_300_애니메이션_보이기효과_축_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _300_애니메이션_보이기효과_축_32 {
            get {
                object obj = ResourceManager.GetObject("_300_애니메이션_보이기효과_축_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _301_애니메이션_보이기효과_시간_16 {
            get {
                object obj = ResourceManager.GetObject("_301_애니메이션_보이기효과_시간_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _301_애니메이션_보이기효과_시간_32 {
            get {
                object obj = ResourceManager.GetObject("_301_애니메이션_보이기효과_시간_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _303_애니메이션_기타_시간설정_16 {
            get {
                object obj = ResourceManager.GetObject("_303_애니메이션_기타_시간설정_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _303_애니메이션_기타_시간설정_32 {
            get {
                object obj = ResourceManager.GetObject("_303_애니메이션_기타_시간설정_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _304_애니메이션_기타_타임라인_16 {
            get {
                object obj = ResourceManager.GetObject("_304_애니메이션_기타_타임라인_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _304_애니메이션_기타_타임라인_32 {
            get {
                object obj = ResourceManager.GetObject("_304_애니메이션_기타_타임라인_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _305_탐색_탐색_보행탐색16 {
            get {
                object obj = ResourceManager.GetObject("_305_탐색_탐색_보행탐색16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _305_탐색_탐색_보행탐색32 {
            get {
                object obj = ResourceManager.GetObject("_305_탐색_탐색_보행탐색32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _306_탐색_탐색_비행탐색_16 {
            get {
                object obj = ResourceManager.GetObject("_306_탐색_탐색_비행탐색_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _306_탐색_탐색_비행탐색_32 {
            get {
                object obj = ResourceManager.GetObject("_306_탐색_탐색_비행탐색_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _307_탐색_탐색_Z축고정_16 {
            get {
                object obj = ResourceManager.GetObject("_307_탐색_탐색_Z축고정_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _307_탐색_탐색_Z축고정_32 {
            get {
                object obj = ResourceManager.GetObject("_307_탐색_탐색_Z축고정_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _308_탐색_탐색_선속도_16 {
            get {
                object obj = ResourceManager.GetObject("_308_탐색_탐색_선속도_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _308_탐색_탐색_선속도_32 {
            get {
                object obj = ResourceManager.GetObject("_308_탐색_탐색_선속도_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _309_탐색_탐색_각속도_16 {
            get {
                object obj = ResourceManager.GetObject("_309_탐색_탐색_각속도_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _309_탐색_탐색_각속도_32 {
            get {
                object obj = ResourceManager.GetObject("_309_탐색_탐색_각속도_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _31_홈_보이기숨기기_보기전환_16 {
            get {
                object obj = ResourceManager.GetObject("_31_홈_보이기숨기기_보기전환_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _31_홈_보이기숨기기_보기전환_32 {
            get {
                object obj = ResourceManager.GetObject("_31_홈_보이기숨기기_보기전환_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _311_2D_기본_화면에맞춤_16 {
            get {
                object obj = ResourceManager.GetObject("_311_2D_기본_화면에맞춤_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _311_2D_기본_화면에맞춤_32 {
            get {
                object obj = ResourceManager.GetObject("_311_2D_기본_화면에맞춤_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _312_2D_기본_박스줌_16 {
            get {
                object obj = ResourceManager.GetObject("_312_2D_기본_박스줌_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _312_2D_기본_박스줌_32 {
            get {
                object obj = ResourceManager.GetObject("_312_2D_기본_박스줌_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _313_2D_기본_박스줌_16 {
            get {
                object obj = ResourceManager.GetObject("_313_2D_기본_박스줌_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _313_2D_기본_박스줌_32 {
            get {
                object obj = ResourceManager.GetObject("_313_2D_기본_박스줌_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _314_2D_기본_축소_16 {
            get {
                object obj = ResourceManager.GetObject("_314_2D_기본_축소_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

    }
}

namespace Jalrirel.VIZDesign.Properties
{
    internal partial class Resources
    {
        internal static global::System.Drawing.Bitmap _218_측정_삭제_모두_16
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("218_측정_삭제_모두_16", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _218_측정_삭제_모두_32
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("218_측정_삭제_모두_32", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _219_측정_측정보기_모두보이기_16
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("219_측정_측정보기_모두보이기_16", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _219_측정_측정보기_모두보이기_32
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("219_측정_측정보기_모두보이기_32", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _22_프로젝트_개체속성_16
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("22_프로젝트_개체속성_16", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _22_프로젝트_개체속성_32
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("22_프로젝트_개체속성_32", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _220_측정_측정보기_모두숨기기_16
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("220_측정_측정보기_모두숨기기_16", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _220_측정_측정보기_모두숨기기_32
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("220_측정_측정보기_모두숨기기_32", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _221_단면_단면생성_기본단면_16
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("221_단면_단면생성_기본단면_16", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _221_단면_단면생성_기본단면_32
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("221_단면_단면생성_기본단면_32", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _222_단면_단면생성_아웃박스단면_16
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("222_단면_단면생성_아웃박스단면_16", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _222_단면_단면생성_아웃박스단면_32
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("222_단면_단면생성_아웃박스단면_32", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _223_단면_단면생성_인박스단면_16
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("223_단면_단면생성_인박스단면_16", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _223_단면_단면생성_인박스단면_32
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("223_단면_단면생성_인박스단면_32", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _224_단면_정렬기본_X축_16
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("224_단면_정렬기본_X축_16", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _224_단면_정렬기본_X축_32
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("224_단면_정렬기본_X축_32", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _225_단면_정렬기본_Y축_16
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("225_단면_정렬기본_Y축_16", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _225_단면_정렬기본_Y축_32
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("225_단면_정렬기본_Y축_32", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _226_단면_정렬기본_Z축_16
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("226_단면_정렬기본_Z축_16", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _226_단면_정렬기본_Z축_161
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("226_단면_정렬기본_Z축_16_1", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _226_단면_정렬기본_Z축_32
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("226_단면_정렬기본_Z축_32", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _227_단면_정렬기본_화면수평_16
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("227_단면_정렬기본_화면수평_16", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _227_단면_정렬기본_화면수평_32
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("227_단면_정렬기본_화면수평_32", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _228_단면_정렬기본_화면수직_16
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("228_단면_정렬기본_화면수직_16", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _228_단면_정렬기본_화면수직_32
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("228_단면_정렬기본_화면수직_32", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _229_단면_정렬기본_화면직교_16
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("229_단면_정렬기본_화면직교_16", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _229_단면_정렬기본_화면직교_32
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("229_단면_정렬기본_화면직교_32", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _23_개체선택_선택상자_16
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("23_개체선택_선택상자_16", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _23_개체선택_선택상자_32
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("23_개체선택_선택상자_32", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _230_단면_정렬고급_두점사이정렬_16
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("230_단면_정렬고급_두점사이정렬_16", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _230_단면_정렬고급_두점사이정렬_32
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("230_단면_정렬고급_두점사이정렬_32", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _231_단면_정렬고급_세점으로정렬_16
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("231_단면_정렬고급_세점으로정렬_16", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _231_단면_정렬고급_세점으로정렬_161
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("231_단면_정렬고급_세점으로정렬_16_1", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _231_단면_정렬고급_세점으로정렬_32
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("231_단면_정렬고급_세점으로정렬_32", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _232_단면_정렬고급_면에정렬_16
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("232_단면_정렬고급_면에정렬_16", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _232_단면_정렬고급_면에정렬_32
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("232_단면_정렬고급_면에정렬_32", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _233_단면_정렬고급_두점으로정렬_16
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("233_단면_정렬고급_두점으로정렬_16", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _233_단면_정렬고급_두점으로정렬_32
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("233_단면_정렬고급_두점으로정렬_32", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _234_단면_정렬고급_선택점으로이동_16
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("234_단면_정렬고급_선택점으로이동_16", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _234_단면_정렬고급_선택점으로이동_32
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("234_단면_정렬고급_선택점으로이동_32", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _235_단면_정렬이동_위치_16
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("235_단면_정렬이동_위치_16", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _235_단면_정렬이동_위치_32
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("235_단면_정렬이동_위치_32", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _236_단면_정렬이동_이동_16
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("236_단면_정렬이동_이동_16", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _236_단면_정렬이동_이동_32
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("236_단면_정렬이동_이동_32", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _237_단면_정렬이동_현재방향_16
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("237_단면_정렬이동_현재방향_16", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _237_단면_정렬이동_현재방향_32
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("237_단면_정렬이동_현재방향_32", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _238_단면_클리핑_단방향_16
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("238_단면_클리핑_단방향_16", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _238_단면_클리핑_단방향_32
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("238_단면_클리핑_단방향_32", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _238_단면_클리핑_단방향_321
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("238_단면_클리핑_단방향_32_1", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _239_단면_클리핑_양방향_16
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("239_단면_클리핑_양방향_16", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _24_개체선택_모두선택_16
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("24_개체선택_모두선택_16", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _24_개체선택_모두선택_32
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("24_개체선택_모두선택_32", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _240_단면_클리핑_방향전환_16
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("240_단면_클리핑_방향전환_16", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _240_단면_클리핑_방향전환_32
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("240_단면_클리핑_방향전환_32", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _241_단면_옵션_단면보기_16
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("241_단면_옵션_단면보기_16", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _241_단면_옵션_단면보기_32
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("241_단면_옵션_단면보기_32", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _242_단면_옵션_단면색상강조_16
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("242_단면_옵션_단면색상강조_16", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _242_단면_옵션_단면색상강조_32
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("242_단면_옵션_단면색상강조_32", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _243_단면_옵션_단면채움색상_16
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("243_단면_옵션_단면채움색상_16", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _243_단면_옵션_단면채움색상_32
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("243_단면_옵션_단면채움색상_32", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _244_단면_옵션_단면선표시_16
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("244_단면_옵션_단면선표시_16", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _244_단면_옵션_단면선표시_32
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("244_단면_옵션_단면선표시_32", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _245_단면_옵션_단일색표시_16
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("245_단면_옵션_단일색표시_16", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _245_단면_옵션_단일색표시_32
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("245_단면_옵션_단일색표시_32", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _246_2__단면_옵션_선택색상_16
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("246_2__단면_옵션_선택색상_16", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _246_2__단면_옵션_선택색상_32
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("246_2__단면_옵션_선택색상_32", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _247_단면_도구_2D투영_16
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("247_단면_도구_2D투영_16", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _247_단면_도구_2D투영_32
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("247_단면_도구_2D투영_32", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _248_단면_삭제_선택삭제_16
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("248_단면_삭제_선택삭제_16", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _248_단면_삭제_선택삭제_32
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("248_단면_삭제_선택삭제_32", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _249_단면_삭제_모두삭제_16
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("249_단면_삭제_모두삭제_16", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _249_단면_삭제_모두삭제_32
        {
            get
            {
                object obj = Resources.ResourceManager.GetObject("249_단면_삭제_모두삭제_32", Resources.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}

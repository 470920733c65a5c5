namespace Jalrirel.VIZDesign.Properties {
    internal partial class Resources {

        /// <summary>
        ///   System.Drawing.Bitmap 형식과 비슷한 형식의 System.Drawing.Bitmap과(와) 유사한 System.Object을(를) 찾습니다.
        /// </summary>
        internal static System.Drawing.Bitmap 축회전_16 {
            get {
                object obj = ResourceManager.GetObject("축회전_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   System.Drawing.Bitmap 형식과 비슷한 형식의 System.Drawing.Bitmap과(와) 유사한 System.Object을(를) 찾습니다.
        /// </summary>
        internal static System.Drawing.Bitmap 카라인_32 {
            get {
                object obj = ResourceManager.GetObject("카라인_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   System.Drawing.Bitmap 형식과 비슷한 형식의 System.Drawing.Bitmap과(와) 유사한 System.Object을(를) 찾습니다.
        /// </summary>
        internal static System.Drawing.Bitmap 카라인2_32 {
            get {
                object obj = ResourceManager.GetObject("카라인2_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   System.Drawing.Bitmap 형식과 비슷한 형식의 System.Drawing.Bitmap과(와) 유사한 System.Object을(를) 찾습니다.
        /// </summary>
        internal static System.Drawing.Bitmap 클립보드저장_32 {
            get {
                object obj = ResourceManager.GetObject("클립보드저장_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   System.Drawing.Bitmap 형식과 비슷한 형식의 System.Drawing.Bitmap과(와) 유사한 System.Object을(를) 찾습니다.
        /// </summary>
        internal static System.Drawing.Bitmap 탐색기_32X32 {
            get {
                object obj = ResourceManager.GetObject("탐색기_32X32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   System.Drawing.Bitmap 형식과 비슷한 형식의 System.Drawing.Bitmap과(와) 유사한 System.Object을(를) 찾습니다.
        /// </summary>
        internal static System.Drawing.Bitmap 테스트시작 {
            get {
                object obj = ResourceManager.GetObject("테스트시작", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   System.Drawing.Bitmap 형식과 비슷한 형식의 System.Drawing.Bitmap과(와) 유사한 System.Object을(를) 찾습니다.
        /// </summary>
        internal static System.Drawing.Bitmap 투명도변경_32 {
            get {
                object obj = ResourceManager.GetObject("투명도변경_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   System.Drawing.Bitmap 형식과 비슷한 형식의 System.Drawing.Bitmap과(와) 유사한 System.Object을(를) 찾습니다.
        /// </summary>
        internal static System.Drawing.Bitmap 팬_32 {
            get {
                object obj = ResourceManager.GetObject("팬_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   System.Drawing.Bitmap 형식과 비슷한 형식의 System.Drawing.Bitmap과(와) 유사한 System.Object을(를) 찾습니다.
        /// </summary>
        internal static System.Drawing.Bitmap 평행면거리 {
            get {
                object obj = ResourceManager.GetObject("평행면거리", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   System.Drawing.Bitmap 형식과 비슷한 형식의 System.Drawing.Bitmap과(와) 유사한 System.Object을(를) 찾습니다.
        /// </summary>
        internal static System.Drawing.Bitmap 표면거칠기_01_표면거칠기_기본 {
            get {
                object obj = ResourceManager.GetObject("표면거칠기_01_표면거칠기_기본", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   System.Drawing.Bitmap 형식과 비슷한 형식의 System.Drawing.Bitmap과(와) 유사한 System.Object을(를) 찾습니다.
        /// </summary>
        internal static System.Drawing.Bitmap 표면거칠기_02_표면거칠기_다듬질표현 {
            get {
                object obj = ResourceManager.GetObject("표면거칠기_02_표면거칠기_다듬질표현", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   System.Drawing.Bitmap 형식과 비슷한 형식의 System.Drawing.Bitmap과(와) 유사한 System.Object을(를) 찾습니다.
        /// </summary>
        internal static System.Drawing.Bitmap 표면거칠기_03_표면거칠기_규정없음 {
            get {
                object obj = ResourceManager.GetObject("표면거칠기_03_표면거칠기_규정없음", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   System.Drawing.Bitmap 형식과 비슷한 형식의 System.Drawing.Bitmap과(와) 유사한 System.Object을(를) 찾습니다.
        /// </summary>
        internal static System.Drawing.Bitmap 표면거칠기_끝_01_없음 {
            get {
                object obj = ResourceManager.GetObject("표면거칠기_끝_01_없음", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   System.Drawing.Bitmap 형식과 비슷한 형식의 System.Drawing.Bitmap과(와) 유사한 System.Object을(를) 찾습니다.
        /// </summary>
        internal static System.Drawing.Bitmap 표면거칠기_끝_02_연결 {
            get {
                object obj = ResourceManager.GetObject("표면거칠기_끝_02_연결", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   System.Drawing.Bitmap 형식과 비슷한 형식의 System.Drawing.Bitmap과(와) 유사한 System.Object을(를) 찾습니다.
        /// </summary>
        internal static System.Drawing.Bitmap 표면거칠기_끝_03_원 {
            get {
                object obj = ResourceManager.GetObject("표면거칠기_끝_03_원", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   System.Drawing.Bitmap 형식과 비슷한 형식의 System.Drawing.Bitmap과(와) 유사한 System.Object을(를) 찾습니다.
        /// </summary>
        internal static System.Drawing.Bitmap 표면거칠기_끝_04_원연결 {
            get {
                object obj = ResourceManager.GetObject("표면거칠기_끝_04_원연결", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   System.Drawing.Bitmap 형식과 비슷한 형식의 System.Drawing.Bitmap과(와) 유사한 System.Object을(를) 찾습니다.
        /// </summary>
        internal static System.Drawing.Bitmap 표면노트_32 {
            get {
                object obj = ResourceManager.GetObject("표면노트_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   System.Drawing.Bitmap 형식과 비슷한 형식의 System.Drawing.Bitmap과(와) 유사한 System.Object을(를) 찾습니다.
        /// </summary>
        internal static System.Drawing.Bitmap 프리커브2_16 {
            get {
                object obj = ResourceManager.GetObject("프리커브2_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   System.Drawing.Bitmap 형식과 비슷한 형식의 System.Drawing.Bitmap과(와) 유사한 System.Object을(를) 찾습니다.
        /// </summary>
        internal static System.Drawing.Bitmap 피봇이동_32 {
            get {
                object obj = ResourceManager.GetObject("피봇이동_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   System.Drawing.Bitmap 형식과 비슷한 형식의 System.Drawing.Bitmap과(와) 유사한 System.Object을(를) 찾습니다.
        /// </summary>
        internal static System.Drawing.Bitmap 핀각도_16 {
            get {
                object obj = ResourceManager.GetObject("핀각도_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   System.Drawing.Bitmap 형식과 비슷한 형식의 System.Drawing.Bitmap과(와) 유사한 System.Object을(를) 찾습니다.
        /// </summary>
        internal static System.Drawing.Bitmap 핀거리_16 {
            get {
                object obj = ResourceManager.GetObject("핀거리_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   System.Drawing.Bitmap 형식과 비슷한 형식의 System.Drawing.Bitmap과(와) 유사한 System.Object을(를) 찾습니다.
        /// </summary>
        internal static System.Drawing.Bitmap 핸들_32 {
            get {
                object obj = ResourceManager.GetObject("핸들_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   System.Drawing.Bitmap 형식과 비슷한 형식의 System.Drawing.Bitmap과(와) 유사한 System.Object을(를) 찾습니다.
        /// </summary>
        internal static System.Drawing.Bitmap 홀깊이_32 {
            get {
                object obj = ResourceManager.GetObject("홀깊이_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   System.Drawing.Bitmap 형식과 비슷한 형식의 System.Drawing.Bitmap과(와) 유사한 System.Object을(를) 찾습니다.
        /// </summary>
        internal static System.Drawing.Bitmap 홀좌표_32 {
            get {
                object obj = ResourceManager.GetObject("홀좌표_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   System.Drawing.Bitmap 형식과 비슷한 형식의 System.Drawing.Bitmap과(와) 유사한 System.Object을(를) 찾습니다.
        /// </summary>
        internal static System.Drawing.Bitmap 화면수직_32 {
            get {
                object obj = ResourceManager.GetObject("화면수직_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   System.Drawing.Bitmap 형식과 비슷한 형식의 System.Drawing.Bitmap과(와) 유사한 System.Object을(를) 찾습니다.
        /// </summary>
        internal static System.Drawing.Bitmap 화면수평_32 {
            get {
                object obj = ResourceManager.GetObject("화면수평_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   System.Drawing.Bitmap 형식과 비슷한 형식의 System.Drawing.Bitmap과(와) 유사한 System.Object을(를) 찾습니다.
        /// </summary>
        internal static System.Drawing.Bitmap 화면에맞춤_32 {
            get {
                object obj = ResourceManager.GetObject("화면에맞춤_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   System.Drawing.Bitmap 형식과 비슷한 형식의 System.Drawing.Bitmap과(와) 유사한 System.Object을(를) 찾습니다.
        /// </summary>
        internal static System.Drawing.Bitmap 화면직교_32 {
            get {
                object obj = ResourceManager.GetObject("화면직교_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   System.Drawing.Bitmap 형식과 비슷한 형식의 System.Drawing.Bitmap과(와) 유사한 System.Object을(를) 찾습니다.
        /// </summary>
        internal static System.Drawing.Bitmap 화살표_16 {
            get {
                object obj = ResourceManager.GetObject("화살표_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   System.Drawing.Bitmap 형식과 비슷한 형식의 System.Drawing.Bitmap과(와) 유사한 System.Object을(를) 찾습니다.
        /// </summary>
        internal static System.Drawing.Bitmap 확대_16 {
            get {
                object obj = ResourceManager.GetObject("확대_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   System.Drawing.Bitmap 형식과 비슷한 형식의 System.Drawing.Bitmap과(와) 유사한 System.Object을(를) 찾습니다.
        /// </summary>
        internal static System.Drawing.Bitmap 확대_32 {
            get {
                object obj = ResourceManager.GetObject("확대_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   System.Drawing.Bitmap 형식과 비슷한 형식의 System.Drawing.Bitmap과(와) 유사한 System.Object을(를) 찾습니다.
        /// </summary>
        internal static System.Drawing.Bitmap 확대_64 {
            get {
                object obj = ResourceManager.GetObject("확대_64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   System.Drawing.Bitmap 형식과 비슷한 형식의 System.Drawing.Bitmap과(와) 유사한 System.Object을(를) 찾습니다.
        /// </summary>
        internal static System.Drawing.Bitmap 회전_32 {
            get {
                object obj = ResourceManager.GetObject("회전_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}

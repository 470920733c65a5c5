/*
 * Extends the common geometry properties with the object's name and assembly path, read from
 * columns 0 and 1 of the same row. FileNodePropertyVO adds a domain and author from columns 20 and
 * 21 when the row is long enough. Each constructor splits the row again on its own, after the base
 * constructor has already parsed it.
 */
using AxVIZCore3DMLib;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;
using System;
using System.ComponentModel;

namespace Jalrirel.VIZDesign.Data
{
    // 모델트리 속성
    public class NodePropertyVO : CommonObjectPropertyVO
    {

        String _PartName;
        // 이름
        [VIZDisplayName("개체이름", "T0014-5")]
        [VIZCategory("일반", "T0014-1")]
        [ReadOnly(true)]
        [Description("")]
        public String PartName
        {
            get { return _PartName; }
            set { _PartName = value; }
        }

        String _AssemblyPath;
        // 경로
        [VIZCategory("일반", "T0014-1")]
        [VIZDisplayName("어셈블리 경로", "T0014-6")]
        [ReadOnly(true)]
        [Description("")]
        public String AssemblyPath
        {
            get { return _AssemblyPath; }
            set { _AssemblyPath = value; }
        }

        public NodePropertyVO()
        {
            PartName = "";
            AssemblyPath = "";
        }

        /// <summary>
        /// Only the base string constructor runs here, not NodePropertyVO(), so with an empty row
        /// PartName and AssemblyPath stay null instead of "".
        /// </summary>
        public NodePropertyVO(String str) : base(str)
        {
            String[] splitStr;

            if( String.IsNullOrEmpty(str) )
            {
                return;
            }
            else
            {

                splitStr = IVIZZARD.GetColumnData(str);

                PartName = splitStr[0];
                AssemblyPath = splitStr[1];
             
            }

        }
    }

    // 파일 노드 속성: the node properties of a file node, whose row carries the domain and the
    // author of the file after the 20 columns of NodePropertyVO.
    public class FileNodePropertyVO : NodePropertyVO
    {
        [VIZCategory("일반", "T0014-1")]
        [VIZDisplayName("도메인", "Domain")]
        [ReadOnly(true)]
        [Description("")]
        public String Domain { get; set; }

        [VIZCategory("일반", "T0014-1")]
        [VIZDisplayName("작성자", "CreateUser")]
        [ReadOnly(true)]
        [Description("")]
        public String CreateUser { get; set; }

        /// <summary>
        /// Both values are set to "" before any check, so an empty or short row still shows blank
        /// entries rather than null.
        /// </summary>
        public FileNodePropertyVO(String str) : base(str)
        {
            Domain = "";
            CreateUser = "";
            if (String.IsNullOrEmpty(str))
                return;
            String[] splitStr = IVIZZARD.GetColumnData(str);
            // At least 22 columns are needed to reach index 21; with exactly 21, neither value is
            // read.
            if (splitStr.Length > 21)
            {
                Domain = splitStr[20];
                CreateUser = splitStr[21];
            }
        }
    }
}

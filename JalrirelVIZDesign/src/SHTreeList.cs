using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.ViewInfo;
using System.Drawing;

namespace Jalrirel.VIZDesign
{
    /// <summary>
    /// SH트리리스트
    /// </summary>
    internal class SHTreeList : TreeList
    {
        /// <summary>
        /// SH 트리리스트
        /// </summary>
        public SHTreeList()
            :base()
        {

        }

        /// <summary>
        /// 트리다각형특성
        /// </summary>
        /// <returns></returns>
        protected override TreeListViewInfo CreateViewInfo()
        {
            // Uses a view info that hides select and state images whose index is -1.
            return new SHTreeListViewInfo(this);
        }
    }

    /// <summary>
    ///  트리다각형보기특성
    /// </summary>
    public class SHTreeListViewInfo : TreeListViewInfo
    {
        /// <summary>
        /// 트리다각형보기특성
        /// </summary>
        /// <param name="treeList"></param>
        public SHTreeListViewInfo(TreeList treeList)
            : base(treeList)
        {

        }

        /// <summary>
        /// 선택화상경계계산
        /// </summary>
        /// <param name="rInfo"></param>
        /// <param name="indentBounds"></param>
        protected override void CalcSelectImageBounds(RowInfo rInfo, Rectangle indentBounds)
        {
            // The base method lays out the select image area first. An index of -1 then empties
            // its bounds, so no image and no blank gap is drawn for that row.
            base.CalcSelectImageBounds(rInfo, indentBounds);
            // 이미지 인덱스를 -1 셋팅하여 제어한다.
            if (-1 == rInfo.SelectImageIndex) { rInfo.SelectImageBounds = Rectangle.Empty;}
        }

        /// <summary>
        /// 상태화상경계계산
        /// </summary>
        /// <param name="rInfo"></param>
        /// <param name="indentBounds"></param>
        protected override void CalcStateImageBounds(RowInfo rInfo, Rectangle indentBounds)
        {
            base.CalcStateImageBounds(rInfo, indentBounds);
            // 이미지 인덱스를 -1 셋팅하여 제어한다.
            if (Size.Empty != RC.SelectImageSize && -1 == rInfo.StateImageIndex) { rInfo.StateImageBounds = Rectangle.Empty; }
        }
    }
}

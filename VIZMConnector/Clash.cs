// VIZMConnector (own code, stands in for the maker's connector library): clash test tasks and results.
using System;
using System.Collections.Generic;
using System.Linq;

namespace VIZMConnector
{
    // What ClashTaskVO.vizzard must answer (the 3D view's client resolution); nothing in the program sets it.
    public interface IVIZStateSource
    {
        int InvokeVStateChange(VIZStateFlags flag, int value);
    }

    // ClashResultVO row (GetClashTestResultItem, GetClashTestTranslationResultItem): TaskID § TranslationID (-1 = no moving route)
    // § ResultID § ResultType § ResultFlag § Distance § PointX § PointY § PointZ § ShapeType § NodeAId § NodeAIndex § NodeAName
    // § NodeBId § NodeBIndex § NodeBName § AssemblyNodeA § AssemblyNodeB § IsFrameLocation § Comment § Comment2
    // § SnapshotPath1 ... § SnapshotPath8 (1-4 part images, 5-8 assembly images; may be empty or left off).
    public class ClashResultVO
    {
        public int TaskID { get; set; }
        public int TranslationID { get; set; } = -1;
        public int ResultID { get; set; }
        public ClashResultType ResultType { get; set; }
        public ClashResultFlag ResultFlag { get; set; }
        public float Distance { get; set; }
        public float PointX { get; set; }
        public float PointY { get; set; }
        public float PointZ { get; set; }
        public int ShapeType { get; set; }
        public int NodeAId { get; set; }
        public int NodeAIndex { get; set; }
        public string NodeAName { get; set; } = string.Empty;
        public int NodeBId { get; set; }
        public int NodeBIndex { get; set; }
        public string NodeBName { get; set; } = string.Empty;
        public string AssemblyNodeA { get; set; } = string.Empty;
        public string AssemblyNodeB { get; set; } = string.Empty;
        public bool IsFrameLocation { get; set; }
        public bool IsExceptItem { get; set; }
        public string Comment { get; set; } = string.Empty;
        public string Comment2 { get; set; } = string.Empty;
        public string ResultFlagString { get; set; } = string.Empty;
        public string ResultTypeString { get; set; } = string.Empty;
        public List<ClashResultVO> listPart { get; set; }
        public string SnapshotPath1 { get; set; } = string.Empty;
        public string SnapshotPath2 { get; set; } = string.Empty;
        public string SnapshotPath3 { get; set; } = string.Empty;
        public string SnapshotPath4 { get; set; } = string.Empty;
        public string SnapshotPath5 { get; set; } = string.Empty;
        public string SnapshotPath6 { get; set; } = string.Empty;
        public string SnapshotPath7 { get; set; } = string.Empty;
        public string SnapshotPath8 { get; set; } = string.Empty;
        public bool IsSnapshot1 => !string.IsNullOrEmpty(SnapshotPath1);
        public bool IsSnapshot2 => !string.IsNullOrEmpty(SnapshotPath2);
        public bool IsSnapshot3 => !string.IsNullOrEmpty(SnapshotPath3);
        public bool IsSnapshot4 => !string.IsNullOrEmpty(SnapshotPath4);
        public bool IsSnapshot5 => !string.IsNullOrEmpty(SnapshotPath5);
        public bool IsSnapshot6 => !string.IsNullOrEmpty(SnapshotPath6);
        public bool IsSnapshot7 => !string.IsNullOrEmpty(SnapshotPath7);
        public bool IsSnapshot8 => !string.IsNullOrEmpty(SnapshotPath8);
        public string strX => Row.N(PointX);
        public string strY => Row.N(PointY);
        public string strZ => Row.N(PointZ);
        public string ClashLocation => strX + ", " + strY + ", " + strZ;
        // What the result grids and their filters read by FieldName: the pair's names, the flag and type texts, the point and the except state.
        public string NodeName => NodeAName;
        public string AssembNodeName => NodeBName;
        public string ItemName1 => NodeAName;
        public string ItemName2 => NodeBName;
        public string PartNodeA => NodeAName;
        public string PartNodeB => NodeBName;
        public string AssembNodeA => AssemblyNodeA;
        public string AssembNodeB => AssemblyNodeB;
        public int PartNodeIDA => NodeAId;
        public int PartNodeIDB => NodeBId;
        public string Status => ResultFlagString;
        public string EnableStatusString => ResultFlagString;
        public string Type => ResultTypeString;
        public string TypeString => ResultTypeString;
        public string fullName => ResultTypeString;
        public float PosX => PointX;
        public float PosY => PointY;
        public float PosZ => PointZ;
        public bool IsSnapshot1No => IsSnapshot1;
        public bool IsSnapshot2No => IsSnapshot2;
        public bool IsSnapshot3No => IsSnapshot3;
        public bool IsSnapshot4No => IsSnapshot4;
        public bool IsExcept => IsExceptItem;
        public bool Except => IsExceptItem;
        public string EnableExceptString => IsExceptItem.ToString();
        public ClashResultVO() { }
        public ClashResultVO(string row)
        {
            var c = Row.Cols(row);
            TaskID = Row.I(c, 0); TranslationID = Row.I(c, 1, -1); ResultID = Row.I(c, 2); ResultType = Row.E<ClashResultType>(c, 3); ResultFlag = Row.E<ClashResultFlag>(c, 4);
            Distance = Row.F(c, 5); PointX = Row.F(c, 6); PointY = Row.F(c, 7); PointZ = Row.F(c, 8); ShapeType = Row.I(c, 9);
            NodeAId = Row.I(c, 10); NodeAIndex = Row.I(c, 11, -1); NodeAName = Row.S(c, 12); NodeBId = Row.I(c, 13); NodeBIndex = Row.I(c, 14, -1); NodeBName = Row.S(c, 15);
            AssemblyNodeA = Row.S(c, 16); AssemblyNodeB = Row.S(c, 17); IsFrameLocation = Row.B(c, 18); Comment = Row.S(c, 19); Comment2 = Row.S(c, 20);
            SnapshotPath1 = Row.S(c, 21); SnapshotPath2 = Row.S(c, 22); SnapshotPath3 = Row.S(c, 23); SnapshotPath4 = Row.S(c, 24);
            SnapshotPath5 = Row.S(c, 25); SnapshotPath6 = Row.S(c, 26); SnapshotPath7 = Row.S(c, 27); SnapshotPath8 = Row.S(c, 28);
        }

        // Makes this assembly row show the given part (the representative of listPart): its result and nodes,
        // and the part's assembly-level images (5-8) and comment (Comment2) as this row's own 1-4 and Comment.
        public void SetAssembly(ClashResultVO part)
        {
            if (part == null) return;
            TaskID = part.TaskID; TranslationID = part.TranslationID; ResultID = part.ResultID; ResultType = part.ResultType; ResultFlag = part.ResultFlag;
            Distance = part.Distance; PointX = part.PointX; PointY = part.PointY; PointZ = part.PointZ; ShapeType = part.ShapeType;
            NodeAId = part.NodeAId; NodeAIndex = part.NodeAIndex; NodeAName = part.NodeAName; NodeBId = part.NodeBId; NodeBIndex = part.NodeBIndex; NodeBName = part.NodeBName;
            IsFrameLocation = part.IsFrameLocation; IsExceptItem = part.IsExceptItem; ResultFlagString = part.ResultFlagString; ResultTypeString = part.ResultTypeString;
            SnapshotPath1 = part.SnapshotPath5; SnapshotPath2 = part.SnapshotPath6; SnapshotPath3 = part.SnapshotPath7; SnapshotPath4 = part.SnapshotPath8;
            Comment = part.Comment2;
        }
    }

    // ClashTaskVO row (GetClashTestTaskOption): Index § Title § CtType § bRange § bPenet § VisibleOnly § RangeTolerance
    // § ContractTolerance § BottomLevel § CheckFiexGroupAsm § TranslationID § IsTested § TestTime (yyyy-MM-dd HH:mm:ss, empty = not run)
    // § MachineName § UserName
    public class ClashTaskVO
    {
        public int Index { get; set; }
        public string Title { get; set; } = string.Empty;
        public CtType CtType { get; set; }
        public bool bRange { get; set; }
        public bool bPenet { get; set; }
        public bool VisibleOnly { get; set; }
        public float RangeTolerance { get; set; }
        public float ContractTolerance { get; set; }
        public int BottomLevel { get; set; }
        public bool CheckFiexGroupAsm { get; set; }
        public int TranslationID { get; set; } = -1;
        public bool IsTested { get; set; }
        public DateTime? TestTime { get; set; }
        public string MachineName { get; set; } = string.Empty;
        public string UserName { get; set; } = string.Empty;
        public List<NodeVO> FixedGroupNodes { get; set; } = new List<NodeVO>();
        public List<NodeVO> MovingGroupNodes { get; set; } = new List<NodeVO>();
        public List<int> MovingRouteList { get; set; } = new List<int>();
        public List<ClashResultVO> ResultList { get; set; } = new List<ClashResultVO>();
        // What the result grid shows: the task's results or, for an assembly-level task (CheckFiexGroupAsm), one row per
        // assembly pair holding its parts in listPart and showing the part of largest |Distance| (the first on a tie).
        public List<ClashResultVO> BindingList => !CheckFiexGroupAsm ? ResultList : ResultList.GroupBy(r => r.AssemblyNodeA + "||" + r.AssemblyNodeB).Select(g =>
        {
            var row = new ClashResultVO { AssemblyNodeA = g.First().AssemblyNodeA, AssemblyNodeB = g.First().AssemblyNodeB, listPart = g.ToList() };
            row.SetAssembly(g.Aggregate((m, r) => Math.Abs(r.Distance) > Math.Abs(m.Distance) ? r : m));
            row.NodeAName = row.AssemblyNodeA; row.NodeBName = row.AssemblyNodeB;
            return row;
        }).ToList();
        public IVIZStateSource vizzard { get; set; }
        public ClashTaskVO() { }
        public ClashTaskVO(string row)
        {
            var c = Row.Cols(row);
            Index = Row.I(c, 0); Title = Row.S(c, 1); CtType = Row.E<CtType>(c, 2); bRange = Row.B(c, 3); bPenet = Row.B(c, 4); VisibleOnly = Row.B(c, 5);
            RangeTolerance = Row.F(c, 6); ContractTolerance = Row.F(c, 7); BottomLevel = Row.I(c, 8); CheckFiexGroupAsm = Row.B(c, 9);
            TranslationID = Row.I(c, 10, -1); IsTested = Row.B(c, 11); TestTime = Row.T(c, 12); MachineName = Row.S(c, 13); UserName = Row.S(c, 14);
        }
        // The current machine and user become the task's author.
        public void NewAuthor() { MachineName = Environment.MachineName; UserName = Environment.UserName; }
    }
}

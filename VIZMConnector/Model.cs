// VIZMConnector (own code, stands in for the maker's connector library): model-tree data parsed from the 3D engine's rows.
using System.Collections.Generic;

namespace VIZMConnector
{
    // NodeVO row (GetAllObjects, GetSelectedObjects, GetObject, GetRootKey(s), GetVisibleParts/Bodys, GetFindResultItem,
    // OnShowValueChanged.objectsStr ...): Id § ParentIndex § NodeName § NodeType § BodyType § ChildCount § Index § IsShow
    // § IsFileNode § IsUnloadedNode § IsLockedHidden § HasLayer § LayerIndex § NodePath. The program itself reads column 6 as the index.
    public class NodeVO
    {
        public int Id { get; set; }
        public int ParentIndex { get; set; }
        public string NodeName { get; set; } = string.Empty;
        public NodeType NodeType { get; set; }
        public BodyType BodyType { get; set; }
        public int ChildCount { get; set; }
        public int Index { get; set; } = -1;
        public bool IsShow { get; set; }
        public bool IsFileNode { get; set; }
        public bool IsUnloadedNode { get; set; }
        public bool IsLockedHidden { get; set; }
        public bool HasLayer { get; set; }
        public int LayerIndex { get; set; }
        public string NodePath { get; set; } = string.Empty;
        // The program's Layer3D, which this library cannot name.
        public object Layer { get; set; }
        public NodeVO() { }
        public NodeVO(string row)
        {
            var c = Row.Cols(row);
            Id = Row.I(c, 0); ParentIndex = Row.I(c, 1, -1); NodeName = Row.S(c, 2); NodeType = Row.E<NodeType>(c, 3); BodyType = Row.E<BodyType>(c, 4);
            ChildCount = Row.I(c, 5); Index = Row.I(c, 6, -1); IsShow = Row.B(c, 7); IsFileNode = Row.B(c, 8); IsUnloadedNode = Row.B(c, 9);
            IsLockedHidden = Row.B(c, 10); HasLayer = Row.B(c, 11); LayerIndex = Row.I(c, 12); NodePath = Row.S(c, 13);
        }
    }

    // MISCNodeEntity row (GetAllMISC): ID § ParentID § EntityType § NodeName § IsShow § IsSelect
    public class MISCNodeEntity
    {
        public int ID { get; set; }
        public int ParentID { get; set; } = -1;
        public EntityType EntityType { get; set; }
        public string NodeName { get; set; } = string.Empty;
        public bool IsShow { get; set; }
        public bool IsSelect { get; set; }
        public MISCNodeEntity() { }
        public MISCNodeEntity(string row)
        {
            var c = Row.Cols(row);
            ID = Row.I(c, 0); ParentID = Row.I(c, 1, -1); EntityType = Row.E<EntityType>(c, 2); NodeName = Row.S(c, 3); IsShow = Row.B(c, 4); IsSelect = Row.B(c, 5);
        }
    }

    // PMINodeEntity row (GetPMIData): ID § Type1 § Name. Parsed rows are PMI_ITEM; the tree's folders are built with the other kinds.
    public class PMINodeEntity
    {
        public string ID { get; set; } = string.Empty;
        public string Type1 { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
        public PMI_NODE_TYPE NodeType { get; set; }
        public List<PMINodeEntity> ChildList { get; set; } = new List<PMINodeEntity>();
        public PMINodeEntity(PMI_NODE_TYPE type) { NodeType = type; }
        public PMINodeEntity(string row)
        {
            var c = Row.Cols(row);
            ID = Row.S(c, 0); Type1 = Row.S(c, 1); Name = Row.S(c, 2); NodeType = PMI_NODE_TYPE.PMI_ITEM;
        }
    }

    // GroupVO row (GetGroupNode, GetAllGroups): ID § ParentID (-1 for a root group) § Title; the program reads ParentID only.
    public class GroupVO
    {
        public int ParentID { get; set; } = -1;
        public GroupVO(string row) { ParentID = Row.I(Row.Cols(row), 1, -1); }
    }

    // One user property (the program splits GetUserDefinedPropertyData rows key § value itself); OldKey keeps the key as read.
    public class UserPropertyVO
    {
        public string Key { get; set; }
        public string OldKey { get; set; }
        public string Value { get; set; }
        public bool IsKeyChange { get; set; }
        public bool IsValueChange { get; set; }
        public UserPropertyVO(string key, string value) { Key = key; OldKey = key; Value = value; }
    }

    public class Material
    {
        public string Name { get; set; }
        public float SpecificGravity { get; set; }
        public Material(string name, float specificGravity) { Name = name; SpecificGravity = specificGravity; }
    }
}

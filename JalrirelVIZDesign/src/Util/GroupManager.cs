using System;
using System.Collections.Generic;
using VIZMConnector;

namespace Jalrirel.VIZDesign.Util
{
	/// <summary>
	/// 트리구조에 대한 생성 지원
	/// </summary>
	public class GroupManager
	{
		public List<VIZMConnector.GroupVO> list { get; set; }
		public GroupManager()
		{
			list = new List<GroupVO>();
		}
		/// <summary>
		/// 상위 그룹에 대한 리스트
		/// </summary>
		/// <returns></returns>
		public List<VIZMConnector.GroupVO> GetRootGroup()
		{
			// -1 is the ParentID that marks a root group.
			return GetSubGroup(-1);
		}

		/// <summary>
		/// 하위 그룹에 대한 리스트
		/// </summary>
		/// <param name="ID"></param>
		/// <returns></returns>
		public List<VIZMConnector.GroupVO> GetSubGroup(int ID)
		{
			List<GroupVO> vos = new List<GroupVO>();
			for (int n = 0; n < list.Count; n++)
			{
				// Linear scan, and the result keeps the order of list.
				if (list[n].ParentID == ID)
					vos.Add(list[n]);
			}
			return vos;
		}

		public event Action OnChanged;

		public void Change()
		{
			OnChanged?.Invoke();
		}
	}
}

namespace Jalrirel.VIZDesign
{
	/// <summary>
	/// Holds clash pairs that users marked as accepted exceptions, keyed by task index, translation
	/// index and the two node ids.
	/// </summary>
	public class ClashTestExceptionList
	{
		// Declarations
		private System.Collections.Generic.List<ClashTestExceptionItem> items;

		// Methods
		public ClashTestExceptionList()
		{
			items = new System.Collections.Generic.List<ClashTestExceptionItem>();
		}

		public void Clear()
		{
			items.Clear();
		}

		public void RemoveTask(int taskId)
		{
			// Walks backwards so removing an entry does not shift the entries still to be visited.
			for (int i = items.Count - 1; i >= 0; i--)
			{
				// jika nilai TaskId pada items sama dengan parameter inputan.
				// maka hapus item tersebut
				if (items[i].TaskId == taskId)
				{
					// Removal and renumbering happen in one pass, so each item is either dropped
					// or shifted, never both.
					items.Remove(items[i]);
				}
				// jika nilai TaskId pada items lebih besar dari parameter inputan
				// maka nilai TaskId pada item akan dikurangi satu.

				else if (items[i].TaskId > taskId)
				{
					// Later tasks move down by one so task ids stay aligned with task positions
					// after a removal, e.g. removing task 2 turns task 3 into task 2.
					items[i].TaskId -= 1;
				}
			}
		}

		public void RemoveTranslation(int taskId,int translationId)
		{
			// Walks backwards so removals do not skip entries.
			for (int i = items.Count - 1; i >= 0; i--)
			{
				// jika nilai TaskId dan TranslationId pada items sama dengan parameter inputan.
				// maka hapus item tersebut
				if (items[i].TaskId == taskId  && items[i].TranslationId == translationId)
				{
					items.Remove(items[i]);
				}
				// jika nilai TaskId sama dan TranslationId pada items lebih besar dari parameter inputan
				// maka nilai TranslationId pada item akan dikurangi satu.

				else if (items[i].TaskId == taskId && items[i].TranslationId > translationId)
				{
					// Only translations of the same task are renumbered; other tasks keep their
					// translation ids.
					items[i].TranslationId -= 1;
				}
			}
		}

		/// <summary>
		/// menambahkan rule baru untuk except item
		/// </summary>
		public void AddExcptionRuls(int taskId, int translationId, int nodeAId, int nodeBId)
		{
			// buat rule baru
			ClashTestExceptionItem item = new ClashTestExceptionItem(taskId, translationId, nodeAId, nodeBId);
			// masukan rule baru ke dalam item
			items.Add(item);
		}

		/// <summary>
		/// menghapus exception rules yang selanjutnya tidak digunakan
		/// </summary>
		public void RemoveExceptionRuls(int taskId)
		{
			// Unlike RemoveTask, this leaves the ids of later tasks unchanged.
			for (int i = items.Count - 1; i >= 0; i--)
			{
				if (items[i].TaskId == taskId)
				{
					items.Remove(items[i]);
				}
			}
		}

		/// <summary>
		/// Unlike RemoveTranslation, this leaves the ids of later translations unchanged.
		/// </summary>
		public void RemoveExceptionRuls(int taskId,int translationId)
		{
			for (int i = items.Count - 1; i >= 0 ; i--)
			{
				if(items[i].TaskId == taskId && items[i].TranslationId == translationId)
				{
					items.Remove(items[i]);
				}
			}
		}

		public bool HasItems(int taskId)
		{
			bool has = false;
			foreach (ClashTestExceptionItem item in items)
			{
				// Items flagged as deleted do not count.
				if (item.TaskId == taskId && !item.IsDeleted)
				{
					has = true;
					break;
				}
			}

			return has;
		}

		public bool HasItems(int taskId, int currentTranslationId)
		{
			bool has = false;
			foreach (ClashTestExceptionItem item in items)
			{
				if (item.TaskId == taskId && item.TranslationId == currentTranslationId && !item.IsDeleted)
				{
					has = true;
					break;
				}
			}

			return has;
		}


		/// <summary>
		/// Matches only exceptions from earlier translations (strictly lower id), and node order
		/// matters: A,B does not match B,A.
		/// </summary>
		public bool ContainsItem(int taskId, int currentTranslationId, int nodeAId, int nodeBId)
		{
			bool result = false;
			foreach (ClashTestExceptionItem res in items)
			{
				if (res.TaskId == taskId && res.TranslationId < currentTranslationId && !res.IsDeleted)
				{
					if (res.NodeAId == nodeAId && res.NodeBId == nodeBId)
					{
						result = true;
						break;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Unlike HasItems, this also counts items flagged as deleted.
		/// </summary>
		public bool ContainsTask(int taskId)
		{
			bool result = false;
			foreach (ClashTestExceptionItem item in items)
			{
				if (item.TaskId == taskId)
				{
					result = true;
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Changes the flags on the given list in place and returns that same list. Each clash is
		/// checked against its own TaskID and TranslationID.
		/// </summary>
		public System.Collections.Generic.List<VIZMConnector.ClashResultVO> GetList(int taskId,int translationId, System.Collections.Generic.List<VIZMConnector.ClashResultVO> source)
		{
			foreach (VIZMConnector.ClashResultVO clash in source)
			{
				if(!ContainsItem(clash.TaskID,clash.TranslationID,clash.NodeAId,clash.NodeBId))
				{
					clash.IsExceptItem = false;
				}
				else
				{
					clash.IsExceptItem = true;
				}
			}
			return source;
		}

	}
}

/*
 * A mutable record that pairs two node ids with a task index and a translation index, plus a
 * soft-delete flag. ClashTestExceptionList stores these records and renumbers TaskId and
 * TranslationId in place when a task or translation is removed.
 */
namespace Jalrirel.VIZDesign
{
	public class ClashTestExceptionItem
	{
		// Declarations
		private int taskId;

		private int translationId;

		private int nodeAId;

		private int nodeBId;

		private bool isDeleted;

		public int TaskId
		{
			get
			{
				return taskId;
			}
			set
			{
				taskId = value;
			}
		}

		public int TranslationId
		{
			get
			{
				return translationId;
			}
			set
			{
				translationId = value;
			}
		}

		public int NodeAId
		{
			get
			{
				return nodeAId;
			}
			set
			{
				nodeAId = value;
			}
		}

		public int NodeBId
		{
			get
			{
				return nodeBId;
			}
			set
			{
				nodeBId = value;
			}
		}

		public bool IsDeleted
		{
			get
			{
				return isDeleted;
			}
			set
			{
				isDeleted = value;
			}
		}

		// Methods
		public ClashTestExceptionItem()
		{
			// Every id starts at -1, so an item built without arguments carries no real index
			// until it is set; IsDeleted starts false, so lookups do not skip it.
			TaskId = -1;
			TranslationId = -1;
			NodeAId = -1;
			NodeBId = -1;
			IsDeleted = false;
		}

		public ClashTestExceptionItem(int taskId, int translationId, int nodeAId, int nodeBid)
		{
			TaskId = taskId;
			TranslationId = translationId;
			NodeAId = nodeAId;
			NodeBId = nodeBid;
			IsDeleted = false;
		}

	}
}

namespace TD930DT_Model
{
	/// <summary>
	/// The program edits none of this record's fields (see UneditedRecord).
	/// </summary>
	public class NS_DBT_BUTTON : TD930_Model.UneditedRecord
	{
	}
}

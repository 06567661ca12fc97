namespace TD930_Model
{
	/// <summary>
	/// The program edits none of this record's fields (see UneditedRecord).
	/// </summary>
	public class DBT_GPIO : UneditedRecord
	{
	}
}

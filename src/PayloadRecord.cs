using System;

/// <summary>
/// 记录数据节点
/// </summary>
internal sealed class PayloadRecord : UnsupportedVariant
{
	
	/// <summary>
	/// 记录数据
	/// </summary>
	private ValueNode _record;

	#region property 属性
	/// <summary>
	/// 获取记录数据
	/// </summary>
	/// <returns></returns>
	public ValueNode GetRecord()
	{
		return this._record;
	}

	/// <summary>
	/// 设置记录数据
	/// </summary>
	/// <param name="record"></param>
	public void SetRecord( ValueNode record )
	{
		this._record = record;
	}
	#endregion
	 
	#region abstract function 抽象函数实现
	/// <summary>
	/// 数据类型
	/// </summary>
	/// <returns></returns>
	public override ValueKind Kind()
	{
		return ValueKind.Record;
	}
	/// <summary>
	/// 参数拷贝
	/// </summary>
	/// <param name="srcAttribute">拷贝源对象</param>
	/// <returns></returns>
	public override ValueNode Assign( ValueNode srcAttribute )
	{
		// The tag is copied before the kind check, so a failed Assign still leaves the source tag on
		// this object.
		this.Tag( srcAttribute.Tag() );
		if (srcAttribute.Kind() == ValueKind.Record)
		{
			// Stores the same ValueNode reference as the source. The two records share one
			// underlying node.
			this.SetRecord( ((PayloadRecord)srcAttribute).GetRecord() );
		}
		else
		{
			// Only another Record can be assigned. Any other kind throws after the tag has already
			// changed.
			throw new ArgumentOutOfRangeException();
		}
		return this;
	}
	/// <summary>
	/// 克隆参数
	/// </summary>
	/// <returns></returns>
	public override ValueNode Clone()
	{
		PayloadRecord myAttribute = new PayloadRecord();
		// Shallow clone: the new node refers to the same record object as this one.
		myAttribute.SetRecord( this.GetRecord() );
		myAttribute.Tag( this.Tag() );
		return myAttribute;
	}
	#endregion
}

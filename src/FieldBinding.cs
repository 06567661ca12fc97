/*
 * Holds a stored object value together with the FieldInfo it belongs to, as a ValueNode of kind
 * FieldBinding. Assign and Clone copy both fields and the tag, so the copies share the same value
 * and FieldInfo objects.
 */
using System;
using System.Reflection;

internal sealed class FieldBinding : UnsupportedVariant
{
	object ps;
	FieldInfo fieldInfo;
	
	public object GetValue()
	{
		return ps;
	}
	
	public void SetValue2(object value)
	{
		ps = value;
	}
	
	public FieldInfo GetFieldInfo()
	{
		return fieldInfo;
	}
	
	public void SetFieldInfo(FieldInfo value)
	{
		fieldInfo = value;
	}
	
	#region  克隆方式实现对象的复制
	
	override public ValueKind Kind()
	{
		return ValueKind.FieldBinding;
	}
	
	override public ValueNode Assign(ValueNode sender)
	{
		// The tag is copied before the kind check, so a sender of another kind still leaves its
		// tag on this node when the exception is thrown.
		this.Tag(sender.Tag());
		ValueKind kind = sender.Kind();
		switch (kind)
		{
			case ValueKind.FieldBinding:
				this.SetValue2(((FieldBinding)sender).GetValue());
				this.SetFieldInfo(((FieldBinding)sender).GetFieldInfo());
				break;
			default: throw new ArgumentOutOfRangeException();
		}
		return this;
	}
	
	override public ValueNode Clone()
	{
		FieldBinding request = new FieldBinding();
		request.SetValue2(this.ps);
		request.SetFieldInfo(this.fieldInfo);
		request.Tag(this.Tag());
		return request;
	}
	
	#endregion
}

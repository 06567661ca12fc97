using System;

internal sealed class StringValue : ValueNode
{
	private string text;

	public string Text()
	{
		return this.text;
	}

	public void Text(string value)
	{
		this.text = value;
	}

	public override object GetBoxedValue()
	{
		return this.Text();
	}

	public override void SetValue(object value)
	{
		this.Text((string)value);
	}

	public override ValueKind Kind()
	{
		return ValueKind.String;
	}

	public override ValueNode Assign(ValueNode source)
	{
		base.Tag(source.Tag());
		// Only a string node or an object node wrapping a string is accepted; any other kind
		// throws, and the tag has already been copied by then.
		switch (source.Kind())
		{
		default:
			throw new System.ArgumentOutOfRangeException();
		case ValueKind.String:
			this.Text(((StringValue)source).Text());
			break;
		case ValueKind.Object:
			this.Text((string)((ObjectValue)source).GetValue());
			break;
		}
		return this;
	}

	/// <summary>
	/// The copy carries the same text and tag, so the clone is a separate node with equal content.
	/// </summary>
	public override ValueNode Clone()
	{
		StringValue stringValue = new StringValue();
		stringValue.Text(this.text);
		stringValue.Tag(base.Tag());
		return stringValue;
	}
}

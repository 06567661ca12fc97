using System;

internal sealed class StringValue : ValueNode
{
	private string text;

	public string Text()
	{
		return this.text;
	}

	public void Text(string P_0)
	{
		this.text = P_0;
	}

	public override object GetBoxedValue()
	{
		return this.Text();
	}

	public override void SetValue(object P_0)
	{
		this.Text((string)P_0);
	}

	public override ValueKind Kind()
	{
		return ValueKind.String;
	}

	public override ValueNode Assign(ValueNode P_0)
	{
		base.Tag(P_0.Tag());
		// Only a string node or an object node wrapping a string is accepted; any other kind
		// throws, and the tag has already been copied by then.
		switch (P_0.Kind())
		{
		default:
			throw new System.ArgumentOutOfRangeException();
		case ValueKind.String:
			this.Text(((StringValue)P_0).Text());
			break;
		case ValueKind.Object:
			this.Text((string)((ObjectValue)P_0).GetValue());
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

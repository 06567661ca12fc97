using System.Collections.Generic;
using Xunit;

public class ObjectClonerTests
{
	public class Part
	{
		public byte Value;
	}

	public class Whole
	{
		public byte[] Name = new byte[4];
		public List<Part> Parts = new List<Part>();
		public Part First;
	}

	[Fact]
	public void DeepCopyGivesAnIndependentGraphWithSharedReferencesKept()
	{
		Whole source = new Whole();
		source.Name[0] = 7;
		source.Parts.Add(new Part { Value = 3 });
		source.First = source.Parts[0];

		Whole copy = ObjectCloner.DeepCopy(source);
		copy.Name[0] = 9;
		copy.Parts[0].Value = 5;

		Assert.Equal(7, source.Name[0]);
		Assert.Equal(3, source.Parts[0].Value);
		Assert.Same(copy.Parts[0], copy.First);
		Assert.Null(ObjectCloner.DeepCopy<Whole>(null));
	}
}

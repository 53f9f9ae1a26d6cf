using UnityEngine;
using Xunit;

public class JobTests
{
	[Fact]
	public void ScaleRectRoundsEveryFieldUp()
	{
		Rect rect = new SpaceDScript().ScaleRect(new Rect(101f, 1f, 3f, 200f), 0.5f);
		Assert.Equal("(51, 1, 2, 100)", rect.ToString());
	}
}

namespace NUnit.Framework.EmitTests
{
	public interface IClassOne
	{
		string Id();
		Name Name();
	}
}

namespace NUnit.Framework
{
	public interface IDoofus
	{
		string Name();
		string Identity();
	}
}

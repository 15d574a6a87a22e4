// Stand-in for OEIShared.Utils.IScriptCompiler, from the NWN2 toolset's OEIShared library.
namespace OEIShared.Utils
{
	public interface IScriptCompiler
	{
		bool GenerateDebugInfo { get; set; }
	}
}

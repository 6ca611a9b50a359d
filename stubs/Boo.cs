// Stand-ins for names the scripts only mention: the Boo runtime's string concatenation, and the
// namespaces Boo.Lang, ExitGames.Client.Photon and Stores, which the scripts name in `using` alone.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition(string left, int right) => left + right;
	}
}

// A namespace exists for `using` only once it holds a type.
namespace ExitGames.Client.Photon { static class Namespace { } }
namespace Stores { static class Namespace { } }

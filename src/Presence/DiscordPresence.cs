/*
 * Keeps a static Discord RPC client plus timestamp and presence fields shared across the process.
 */
using DiscordRPC;

namespace pc_dorsafen.Presence
{
	internal class DiscordPresence
	{
		public static DiscordRpcClient Client;

		private static Timestamps _timestamps;

		private static RichPresence _presence;

		public static Timestamps CurrentTimestamps
		{
			get;
			set;
		}
	}
}

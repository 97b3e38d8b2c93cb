// A plain stand-in for the game, its mod loader and their hooks.
using System;
using System.Linq;
using Microsoft.Xna.Framework;

namespace Celeste.Mod
{
	public class EverestModuleSettings
	{
	}

	public abstract class EverestModule
	{
		public EverestModuleSettings _Settings;

		public virtual Type SettingsType => null;

		public abstract void Load();

		public abstract void Unload();
	}

	internal static class Program
	{
		private static void Main(string[] args)
		{
			var module = (EverestModule)Activator.CreateInstance(System.Reflection.Assembly.LoadFrom(args[0]).GetTypes().Single(t => t.IsSubclassOf(typeof(EverestModule))));
			module._Settings = (EverestModuleSettings)Activator.CreateInstance(module.SettingsType);
			foreach (string setting in args[2..])
			{
				module.SettingsType.GetProperty(setting.Split('=')[0]).SetValue(module._Settings, bool.Parse(setting.Split('=')[1]));
			}
			module.Load();
			var player = new Player { Sprite = new PlayerSprite { Path = args[1], Scale = new Vector2(0.6f, 1.4f) } };
			player.Update();
			Console.WriteLine(player.Sprite.Scale);
		}
	}
}

namespace Celeste
{
	public class MTexture
	{
		public string AtlasPath;
	}

	public class PlayerSprite
	{
		public string Path;
		public MTexture Texture;
		public Vector2 Scale;
	}

	public class Player
	{
		public PlayerSprite Sprite;

		// The game's own update is empty.
		public void Update() => On.Celeste.Player.Update?.Invoke(self => { }, this);
	}
}

namespace On.Celeste
{
	public static class Player
	{
		public delegate void orig_Update(global::Celeste.Player self);

		public delegate void hook_Update(orig_Update orig, global::Celeste.Player self);

		/// <summary>
		/// A plain static delegate field in this stub; the hooks MonoMod generates are events, so
		/// outside code can only add or remove handlers with += and -=.
		/// </summary>
		public static hook_Update Update;
	}
}

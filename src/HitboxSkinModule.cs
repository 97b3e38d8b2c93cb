/*
 * Registers the mod: the constructor publishes the instance that the static Settings accessor
 * reads, and Load and Unload attach and detach the player update hook.
 */
using System;

namespace Celeste.Mod.HitboxSkin;

public class HitboxSkinModule : EverestModule
{
	public static HitboxSkinModule Instance { get; private set; }

	public override Type SettingsType => typeof(HitboxSkinSettings);

	public static HitboxSkinSettings Settings => (HitboxSkinSettings)Instance._Settings;

	public HitboxSkinModule()
	{
		Instance = this;
	}

	public override void Load()
	{
		FixedRectangle.Load();
	}

	public override void Unload()
	{
		FixedRectangle.Unload();
	}
}

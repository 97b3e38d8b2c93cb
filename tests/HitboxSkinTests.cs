/*
 * Checks, per data row, the X scale the module's update hook leaves on a 0.6-wide sprite. It
 * should become 1 for a hitbox path or atlas path, matched in any letter case, when FixedRectangle
 * is on, and stay 0.6 otherwise. After Unload, the sprite should no longer be changed.
 */
using Celeste;
using Celeste.Mod.HitboxSkin;
using Microsoft.Xna.Framework;
using Xunit;

namespace Tests;

public class HitboxSkinTests
{
	[Theory]
	[InlineData("characters/hitbox/red/idle", null, true, 1f)]
	[InlineData(null, "Characters/Hitbox/RED/dash", true, 1f)]
	[InlineData("characters/hitbox/red/idle", null, false, 0.6f)]
	[InlineData("characters/player/idle", null, true, 0.6f)]
	public void UpdatePinsTheSkinsScale(string path, string atlasPath, bool fixedRectangle, float scaleX)
	{
		var module = new HitboxSkinModule();
		module._Settings = (HitboxSkinSettings)System.Activator.CreateInstance(module.SettingsType);
		// &= leaves the default, which must be on.
		HitboxSkinModule.Settings.FixedRectangle &= fixedRectangle;
		module.Load();
		var player = new Player { Sprite = new PlayerSprite { Path = path, Texture = new MTexture { AtlasPath = atlasPath }, Scale = new Vector2(0.6f, 1.4f) } };
		player.Update();
		Assert.Equal(scaleX, player.Sprite.Scale.X);

		module.Unload();
		// The first Update changed Scale, so it is reset here. The stub's own update leaves Scale
		// alone, so a 0.6 result shows that Unload detached the hook.
		player.Sprite.Scale = new Vector2(0.6f, 1.4f);
		player.Update();
		Assert.Equal(0.6f, player.Sprite.Scale.X);
	}
}

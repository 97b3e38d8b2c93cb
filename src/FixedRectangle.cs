/*
 * After the player's normal update, resets the sprite scale to one when the FixedRectangle setting
 * is on and the sprite's path or atlas path begins with the red hitbox skin folder, compared
 * case-insensitively.
 */
using System;
using Microsoft.Xna.Framework;

namespace Celeste.Mod.HitboxSkin;

internal static class FixedRectangle
{
	private const string SkinRoot = "characters/hitbox/red";

	internal static void Load()
	{
		On.Celeste.Player.Update += PinSpriteScale;
	}

	internal static void Unload()
	{
		On.Celeste.Player.Update -= PinSpriteScale;
	}

	private static void PinSpriteScale(On.Celeste.Player.orig_Update orig, Player self)
	{
		// Called first so the reset replaces any scale set by this frame's update.
		orig(self);

		if (HitboxSkinModule.Settings.FixedRectangle && IsHitboxSkin(self.Sprite))
		{
			self.Sprite.Scale = Vector2.One;
		}
	}

	private static bool IsHitboxSkin(PlayerSprite sprite)
	{
		if (sprite == null)
		{
			return false;
		}

		return Matches(sprite.Path) || Matches(sprite.Texture?.AtlasPath);
	}

	private static bool Matches(string path)
		=> path != null && path.StartsWith(SkinRoot, StringComparison.OrdinalIgnoreCase);
}

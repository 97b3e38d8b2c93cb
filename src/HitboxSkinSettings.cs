/*
 * Holds the setting that enables the scale reset, on by default.
 */
namespace Celeste.Mod.HitboxSkin;

public class HitboxSkinSettings : EverestModuleSettings
{
	public bool FixedRectangle { get; set; } = true;
}

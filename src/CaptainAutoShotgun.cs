/*
 * Hooks the Captain shotgun charge state's per-tick update so the configured mode can mark the
 * shot as released before the game's own update runs. Awake loads config before hooking, since the
 * handler reads SelectMode on every tick.
 */
using BepInEx;
using R2API.Utils;
using EntityStates.Captain.Weapon;

namespace CaptainAutoShotgun;

[BepInDependency(R2API.R2API.PluginGUID, BepInDependency.DependencyFlags.HardDependency)]
[BepInPlugin("com.Syvedor.CaptainAutoShotgun", "CaptainAutoShotgun", "1.0.0")]
[R2APISubmoduleDependency(nameof(CommandHelper))]

[NetworkCompatibility(CompatibilityLevel.NoNeedForSync, VersionStrictness.DifferentModVersionsAreOk)]
public class CaptainAutoShotgun : BaseUnityPlugin
{
    public void Awake()
    {
        ModConfig.InitConfig(Config);
        On.EntityStates.Captain.Weapon.ChargeCaptainShotgun.FixedUpdate += ChargeCaptainShotgun_FixedUpdate;
    }

    private void ChargeCaptainShotgun_FixedUpdate(On.EntityStates.Captain.Weapon.ChargeCaptainShotgun.orig_FixedUpdate orig, ChargeCaptainShotgun self)
    {
        switch (ModConfig.SelectMode.Value)
        {
            case CaptainShogunMode.Default:
                break;

            case CaptainShogunMode.AutoShot:
                // Setting released on every tick makes the shot fire without waiting for a charge.
                self.SetFieldValue("released", true);
                break;

            case CaptainShogunMode.Both:
                // Releases once fixedAge reaches chargeDuration, so holding gives a full-charge
                // shot; earlier, the state runs unchanged.
                if (self.fixedAge >= self.GetFieldValue<float>("chargeDuration"))
                    self.SetFieldValue("released", true);
                break;
        }
        // Runs after the field write so the original update acts on it this same tick.
        orig(self);
    }
}

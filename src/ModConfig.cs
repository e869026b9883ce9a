/*
 * Binds the shotgun mode to a BepInEx config entry that defaults to AutoShot. InitConfig must run
 * before SelectMode is read, or SelectMode is still null.
 */
using BepInEx.Configuration;

namespace CaptainAutoShotgun;

internal class ModConfig
{
    public static ConfigEntry<CaptainShogunMode> SelectMode;

    public static void InitConfig(ConfigFile config)
    {
        SelectMode = config.Bind(
            "Setting 设置",
            "SelectMode",
            CaptainShogunMode.AutoShot,
            "Default = original, AutoShot = direct shot without charge, Both = omnipotent mode\n船长一技能霰弹枪模式, Default = 原版，AutoShot = 不蓄能按着鼠标发射，Both = 全能模式");
    }
}

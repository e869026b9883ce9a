/*
 * These are the shotgun behaviours the config entry selects, checked on every tick.
 */
namespace CaptainAutoShotgun;

internal enum CaptainShogunMode
{
    Default,
    AutoShot,
    Both
}

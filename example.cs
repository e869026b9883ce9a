#:project src
// Plays the hosts' part: BepInEx loads the plugin, then the game ticks the charge with the button held.
new CaptainAutoShotgun.CaptainAutoShotgun().Awake();
var state = new EntityStates.Captain.Weapon.ChargeCaptainShotgun();
while (!state.fired && state.fixedAge < 3)
    state.FixedUpdate();
Console.WriteLine(state.fired ? $"fired after {state.fixedAge:F2} s" : "still charging after 3 s");

/// <summary>
/// Game modes with explicit values 0 through 7, competitive first.
/// </summary>
public enum GameMode{
	CompetitiveMode = 0,
	ZombieMode      = 1,
	EliteMode   = 2,
	SniperMode  = 3,
	KnifeMode   = 4,
	MixedMode   = 5,
	HostageRescue = 6,
	BreakBomb     = 7,
}

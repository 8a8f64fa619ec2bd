/// <summary>
/// Names ten projectile kinds, each pinned to an integer from zero to nine.
/// </summary>
public enum Ammo : int {
	BULLET = 0,
	BULLET2 = 1,
	KNIFE = 2,
	KUNAI = 3,
	PIZZA = 4,
	BANANA = 5,
	BURGUER = 6,
	ROCK = 7,
	SHURIKEN = 8,
	SPIKEDBALL = 9
}

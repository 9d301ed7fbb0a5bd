// The game's shared values: the level being played.
public static class GameConstants {
	public static int levelNo;
}

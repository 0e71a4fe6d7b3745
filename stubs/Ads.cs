// Ad services stand-in.
using static System.Console;
class Ads {
	public static Ads Instance = new();
	public void admobInterstitial() => WriteLine("Ad shown");
	public void RequestInterstitial() => WriteLine("Ad requested");
}
class CustomMoreGames {
	public static CustomMoreGames instance = new(); public bool MoreGamesShown;
	public void ShowMoreGames() => WriteLine($"More games: {MoreGamesShown = true}");
	public void CloseAd() => WriteLine($"More games: {MoreGamesShown = false}");
}

/*
 * Pools scene coins. Five coins are made up front. A stack holds the free coins, and a list holds
 * every coin created, so a room load can find and return any coin still active. GetCoin grows the
 * pool when the stack runs dry, and ReturnCoin hides a coin and resets its value.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SceneCoinController : MonoBehaviour {

	public static SceneCoinController instance;
	public SceneCoin CoinPrefab;
	/// <summary>
	/// Both collections are static, so they are shared by every instance and persist across scenes.
	/// </summary>
	public static Stack<SceneCoin> CoinStack = new Stack<SceneCoin>();
	public static List<SceneCoin> Coins = new List<SceneCoin>();

	int PreMadeCoins = 5;

	void Awake()
	{
		instance = this;
		for (int i = 0; i < PreMadeCoins; i++) {
			InstantiateNewCoin ();
		}

		// On each room load, every coin still showing goes back to the pool.
		RoomController.OnRoomLoaded += ClearCoins;
	}

	void ClearCoins(RoomObject room)
	{
		for (int i = 0; i < Coins.Count; i++) {
			if (Coins [i].gameObject.activeInHierarchy) {
				Coins[i].gameObject.SetActive (false);
				ReturnCoin (Coins [i]);
			}
		}
	}

	void InstantiateNewCoin()
	{
		// New coins start on the stack, ready to be handed out.
		SceneCoin NewCoin = Instantiate (CoinPrefab);
		NewCoin.Value = 0;
		CoinStack.Push (NewCoin);
		Coins.Add (NewCoin);
	}

	public SceneCoin GetCoin()
	{
		if (CoinStack.Count == 0) {
			InstantiateNewCoin ();
		}

		return CoinStack.Pop ();
	}

	public void SpawnCoinAtPosition(Vector3 Position , int Value)
	{
		SceneCoin c = GetCoin ();
		c.Value = Value ;
		c.transform.position = new Vector3 (Position.x, Position.y, 0);
		c.gameObject.SetActive (true);
	}

	/// <summary>
	/// Nothing checks whether the coin is already on the stack, so each coin must be returned only
	/// once.
	/// </summary>
	public void ReturnCoin(SceneCoin coin)
	{
		coin.gameObject.SetActive (false);
		coin.Value = 0;
		CoinStack.Push (coin);
	}
	

}

/*
 * Spawns tappable poops when a room loads, from a count saved per room that grows with time spent
 * away. Awake stamps the room's last-visit time on the first visit. It adds one poop per elapsed
 * interval, clamps and saves the count, then instantiates that many prefabs at shuffled positions.
 * Each tap lowers the saved count.
 */
using System.Collections.Generic;
using UnityEngine;

public class PoopSpawner : MonoBehaviour
{
    int totalPoops;
    public SceneCoin[] poopPrefab;

    public int roomID = -1;
    public int minsBetweenPoops = 1;
    public int maxPoops = 5;

    public List<Transform> poopPositions = new List<Transform>();

    void Awake()
    {
        // Nothing spawns before the tutorial is finished or while PoopBlocked is 1.
        if (!TutorialStep.TutorialFinished || PlayerPrefs.GetInt("PoopBlocked") == 1)
        {
            Debug.Log("Inside Tutorial");
            return;
        }
        // A negative roomID means the room currently open.
        if (roomID < 0) roomID = RoomController.CurrentRoomID;

        if (DateEvents.GetDate("LastTimeInRoom_" + roomID) == System.DateTime.MinValue)
        {
            DateEvents.UpdateDatePair("LastTimeInRoom_" + roomID, UnbiasedTime.Instance.Now());
            // A first visit starts the room with one poop.
            PlayerPrefs.SetInt("PoopsInRoom_" + roomID, 1);
        }

        totalPoops = PlayerPrefs.GetInt("PoopsInRoom_" + roomID);
        int difMinRoom = (int)(UnbiasedTime.Instance.Now() - DateEvents.GetDate("LastTimeInRoom_" + roomID)).TotalMinutes;
        // The interval scales with the number of unlocked rooms, e.g. 1 minute times 4 rooms gives
        // one poop per 4 minutes away; 10 minutes away then adds 2 poops and moves the stamp
        // forward 8 minutes.
        int rate = minsBetweenPoops * RoomController.GetUnlockedRooms().Count;
        if (difMinRoom >= rate)
        {
            // Moved on by the whole intervals only, so the leftover minutes count toward the next.
            DateEvents.UpdateDatePair("LastTimeInRoom_" + roomID, DateEvents.GetDate("LastTimeInRoom_" + roomID).AddMinutes(difMinRoom / rate * rate));
            totalPoops += difMinRoom / rate;
            // The lower bound of 1 restores at least one poop once an interval has passed, even if
            // all were cleared.
            totalPoops = Mathf.Clamp(totalPoops, 1, maxPoops);
            PlayerPrefs.SetInt("PoopsInRoom_" + roomID, totalPoops);
        }

        poopPositions.Shuffle();
        // poopPositions must hold at least totalPoops entries, so it needs at least maxPoops
        // positions.
        for (int i = 0; i < totalPoops; i++)
        {
            var poop = Instantiate(poopPrefab[Random.Range(0, poopPrefab.Length)], poopPositions[i]);
            poop.poopTapped += TotalPoopsMinusOne;
        }
    }

    void TotalPoopsMinusOne(Vector3 poopPosition)
    {
        GameEmmiterController.instance.EmmitAtPosition(eEmitterType.TapDust, poopPosition + Vector3.up * 0.25f, 4);
        totalPoops = Mathf.Clamp(totalPoops - 1, 0, maxPoops);
        PlayerPrefs.SetInt("PoopsInRoom_" + roomID, totalPoops);
    }
}

/*
 * Deterministic generator kept as one instance per ERandomType. New instances all start from the
 * same built-in seed, so their streams match until SetRandomSeed is called. Rand advances the seed
 * with a middle-square step.
 */
using System.Collections.Generic;
using UnityEngine;

public class SuperRandom
{
	private ulong second;//秒 
	private ulong seed;

	//dictionary and enum for random

	public enum ERandomType
	{
		Game = 0,
		SanXiao,
		Battle,
        MainTranscript,
        PVP_My_Position,
        PVP_Enemy_Position,
        PVP_Battle,
        COUNT
	}

	static Dictionary<ERandomType, SuperRandom> mInstance = new Dictionary<ERandomType, SuperRandom>();

	private SuperRandom()
	{
		seed = GetTime();
	}

	/// <summary>
	/// Lazily creates one instance per type; callers that share a type share one stream.
	/// </summary>
	public static SuperRandom GetInstance(ERandomType type)
	{
		SuperRandom random = null;
		if (!mInstance.TryGetValue (type, out random)) {
			random = new SuperRandom ();
			mInstance.Add (type, random);
			return random;
		}
		return mInstance [type];
	}

	public void SetRandomSeed(ulong time,ulong sec)
	{
		second = sec;
		seed = time;
	}


	private ulong GetTime()
	{

		ulong c = 10;
		ulong a = 10;
		ulong b = 10;
		ulong d = 10; 
		ulong e = 10; 
		second = a * 100 + c + 36923;
		ulong time =  a +b * 100 + c * 10000 + d * 1000000 + e * 100000000;
		return time;
	}

	private ulong Intlen(ulong num)
	{

		ulong len = 0;
		while (num != 0) {
			num /= 10;
			len++;
		}
		return len;
	}

	private ulong Power_10(ulong num)
	{
		ulong i;
		ulong ergodic = 1;
		for (i = 0; i < num; i++) {
			ergodic *= 10;
		}
		return ergodic;
	}

	public ulong Rand(ushort length)
	{
		while (seed < 10000)
		{
			seed = seed * 13 + seed / 10 + second / 3;
		}

		ulong len = Intlen(seed);

		ulong isTure = seed;

		// Squares the seed, drops the lower len/2 digits and keeps len digits: seed 12345 squares
		// to 152399025, becomes 1523990, then 23990.
		isTure = seed * seed  / Power_10(len / 2) % Power_10(len);

		if (isTure % 2 == 0)
			isTure += second / 3 + 7854;
		else
			isTure += second * second / 2317;
		seed = isTure;
		// The result runs from 0 to length−1: last four digits of 5000 with length 6 give 3.
		ulong ret = seed % 10000 * length / 10000;
		return ret;

	}
}

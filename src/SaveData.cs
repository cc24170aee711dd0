/*
 * The static fields copy GameData's seven values once, when the class is first initialized; they
 * do not follow later changes.
 */
using System;
using UnityEngine;

[Serializable]
public class SaveData
{
	public static int SaveWarmth = GameData.Warmth;
	public static int SaveMoisture = GameData.Moisture;
	public static int SavePlant = GameData.Plant;
	public static int SaveAnimal = GameData.Animal;
	public static int SaveHuman = GameData.Human;
	public static int SaveReligion = GameData.Religion;
	public static int SaveTechnology = GameData.Technology;
}

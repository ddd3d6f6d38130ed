using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// The game's five scenes, built from the real scripts, as the engine would load them from its
/// scene files (not here). The art is missing: each GUISkin and GUIText field left null gets a
/// blank one named after the field, and every particle effect is one blank object.
/// </summary>
public static class Scenes
{
	/// <summary>
	/// The GUITexts of the scene loaded last.
	/// </summary>
	public static readonly List<GUIText> texts = new List<GUIText>();

	public static void Register()
	{
		Level("Loadin", () => Add<Loadin>(Spawn("Loadin")));
		Level("MenuInicio", () =>
		{
			Add<MenuInicio>(Spawn("Main Camera"));
			Add<GoogleGameServices>(Spawn("GoogleGameServices"));
		});
		Level("Survival", Survival);
		Level("MenuFinal", () => Add<MenuFinal>(Spawn("MenuFinal")));
		Level("Continue", () =>
		{
			GameObject camera = Spawn("Main Camera");
			Add<Continue>(camera);
			Add<Final>(camera);
		});
	}

	static void Level(string name, Action build)
	{
		Engine.levels[name] = () =>
		{
			texts.Clear();
			build();
		};
	}

	static void Survival()
	{
		GameObject particula = new GameObject("particula");
		Renascer renascer = Add<Renascer>(Spawn("Renascer"));
		renascer.azul = Prefab("azul", "Inimigo", Cube(20));
		Add<Normal>(renascer.azul).particula = particula;
		renascer.vermelho = Prefab("vermelho", "Inimigo", Cube(20));
		GameObject explosao = Prefab("explosao", "Untagged", Cube(40));
		Add<Explosao>(explosao);
		Add<Vermelho>(renascer.vermelho).explosao = explosao;
		renascer.laranja = Prefab("laranja", "Laranja", Cube(20));
		Add<Laranja>(renascer.laranja).particula = particula;
		renascer.amarelo = Prefab("amarelo", "Inimigo", Cube(20));
		Add<Amarelo>(renascer.amarelo).particula = particula;
		renascer.verdeClaro = Prefab("verdeClaro", "Inimigo", Cube(20));
		Add<VerdeClaro>(renascer.verdeClaro).particula = particula;
		renascer.verdeEscuro = Prefab("verdeEscuro", "Inimigo", Cube(20));
		Add<VerdeEscuro>(renascer.verdeEscuro).particula = particula;
		renascer.azulEscuro = Prefab("azulEscuro", "Inimigo", Cube(20));
		Add<Preto>(renascer.azulEscuro).particula = particula;
		renascer.rosa = Prefab("rosa", "Rosa", Cube(0.5f));
		renascer.rosa.transform.localScale = Cube(40);
		Add<Rosa>(renascer.rosa).particula = particula;
		renascer.misterio = Prefab("misterio", "Misterio", Cube(20));
		Add<Misterio>(renascer.misterio).particula = particula;

		GameObject rocky = Spawn("Rocky");
		rocky.tag = "Heroi";
		rocky.transform.position = new Vector3(0, -2, -90);
		rocky.transform.rotation = Quaternion.Euler(0, -90, 0);
		rocky.transform.localScale = Cube(1.55f);
		rocky.AddComponent<BoxCollider>().size = Cube(13);
		Corpo corpo = Add<Corpo>(rocky);
		// The magic shot is a wave across the field; the barrier is a wall across one lane.
		corpo.BalaMagic = Prefab("BalaMagic", "Bala", new Vector3(220, 20, 20));
		Add<Magic>(corpo.BalaMagic);
		corpo.BalaForce = Prefab("BalaForce", "Bala", new Vector3(39, 10, 35));
		Add<BruteForce>(corpo.BalaForce);

		Add<Pause>(Spawn("Pause"));
		Add<Cameraw>(Spawn("Main Camera"));
	}

	static Vector3 Cube(float side)
	{
		return new Vector3(side, side, side);
	}

	/// <summary>
	/// An object in the scene.
	/// </summary>
	static GameObject Spawn(string name)
	{
		GameObject spawned = new GameObject(name);
		Engine.objects.Add(spawned);
		return spawned;
	}

	/// <summary>
	/// An object kept out of the scene for the scripts to clone, turned so that its local y points
	/// toward the hero, with a box collider of that size.
	/// </summary>
	static GameObject Prefab(string name, string tag, Vector3 collider)
	{
		GameObject prefab = new GameObject(name);
		prefab.tag = tag;
		prefab.transform.rotation = Quaternion.Euler(-90, 0, 0);
		prefab.AddComponent<BoxCollider>().size = collider;
		return prefab;
	}

	static T Add<T>(GameObject target) where T : MonoBehaviour, new()
	{
		T script = target.AddComponent<T>();
		foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			if (field.GetValue(script) != null)
			{
				continue;
			}
			if (field.FieldType == typeof(GUISkin))
			{
				field.SetValue(script, new GUISkin { name = field.Name });
			}
			if (field.FieldType == typeof(GUIText))
			{
				GUIText text = new GUIText { name = field.Name };
				texts.Add(text);
				field.SetValue(script, text);
			}
		}
		return script;
	}
}

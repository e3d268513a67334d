/*
 * Counts the frames the mouse spends over this object and saves the count as Player Score once it
 * passes the score loaded in Awake.
 */
using System;
using UnityEngine;

[Serializable]
public class pruebaGUI : MonoBehaviour {
	public GUIText cont;
	public GUIText save;
	public int cont1;
	public int valor;
	public pruebaGUI() {
	}
	public virtual void Awake() {
		valor = PlayerPrefs.GetInt("Player Score");
		save.text = string.Format("{0:0}", valor);
	}
	public virtual void OnMouseOver() {
		cont1 += 1;
		cont.text = string.Format("{0:0}", cont1);
		// valor is never raised, so every later frame above it saves again: with valor 3, the
		// fourth frame saves 4 and the fifth saves 5.
		if (cont1 > valor) {
			PlayerPrefs.SetInt("Player Score", cont1);
		}
		print(PlayerPrefs.GetInt("Player Score"));
	}
	public virtual void Main() {
	}
}

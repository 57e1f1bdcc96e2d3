/*
 * Shows the new-best result screen and the chosen character sprite. Yes writes the score into this
 * object's Text, marks the result as a best and redraws the sprite. Go then hands off to other
 * objects by SendMessage and moves this label, but only when best was set, and it always signals
 * YBest. The chosen character index lives in the static PersWhat, which every instance shares. Old
 * and SpriteIs set it, and BestPersa reads it to pick the sprite and scale and to report the index
 * to the object tagged Save.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class NewBest : MonoBehaviour {
	public GameObject RoundCoins;
	/// <summary>
	/// Set only by Yes, and nothing here clears it, so once a score arrives every later Go takes
	/// the best branch.
	/// </summary>
	public bool best;
	public GameObject YBest;
	public GameObject BestF;
	public GameObject RestBut;
	public Transform BestPers;
	/// <summary>
	/// Fallback sprite: BestPersa applies it first and leaves it in place when PersWhat is outside
	/// 0 to 9.
	/// </summary>
	public Sprite SpriteBestPers;
	/// <summary>
	/// SpriteBestPers0 to SpriteBestPers9 are chosen by the matching PersWhat value.
	/// </summary>
	public Sprite SpriteBestPers0;
	public Sprite SpriteBestPers1;
	public Sprite SpriteBestPers2;
	public Sprite SpriteBestPers3;
	public Sprite SpriteBestPers4;
	public Sprite SpriteBestPers5;
	public Sprite SpriteBestPers6;
	public Sprite SpriteBestPers7;
	public Sprite SpriteBestPers8;
	public Sprite SpriteBestPers9;
	public int Pers;
	/// <summary>
	/// Static, so a choice made through one instance, or before this one existed, is seen by all of
	/// them.
	/// </summary>
	[NonSerialized]
	public static int PersWhat;
	public GameObject Save;
	public int OldPers;
	/// <summary>
	/// Sets the shared index and redraws at once, unlike SpriteIs. For example, Old(3) shows
	/// SpriteBestPers3 at scale 79.24549 and sends 3 to Save.
	/// </summary>
	public virtual void Old(int OldPers) {
		NewBest.PersWhat = OldPers;
		this.BestPersa();
	}
	/// <summary>
	/// Runs as a coroutine and does the tag lookup after a short delay rather than at once. Yes and
	/// BestPersa repeat the lookup themselves, so they don't rely on this cached result. If no
	/// object has the tag, FindGameObjectWithTag returns null and reading .transform throws.
	/// </summary>
	public virtual IEnumerator Start() {
		yield return new WaitForSeconds(4e-06f);
		this.BestPers = GameObject.FindGameObjectWithTag("PersSprite").transform;
	}
	/// <summary>
	/// Needs a Text component on this object. String concatenation turns a score of 120 into the
	/// text "120".
	/// </summary>
	public virtual void Yes(int Score) {
		this.BestPers = GameObject.FindGameObjectWithTag("PersSprite").transform;
		this.gameObject.GetComponent<Text>().text = string.Empty + Score;
		// Arms the best branch in Go.
		this.best = true;
		this.BestPersa();
	}
	/// <summary>
	/// SendMessage calls the named method on every script of the target. Since no options are
	/// passed, Unity logs an error if none of them has it.
	/// </summary>
	public virtual void Go() {
		if (this.best) {
			this.RestBut.gameObject.SendMessage("No");
			this.BestF.gameObject.SendMessage("Go");
			float y;
			var gameObject = this.gameObject;
			var transform = gameObject.transform;
			var position = transform.position;
			// Only world y changes, to 4; x and z are kept.
			position.y = y = 4;
			transform.position = position;
			// Hides the round coin text but leaves its object active.
			this.RoundCoins.gameObject.GetComponent<Text>().enabled = false;
		}
		// Sent whether or not best is set.
		this.YBest.gameObject.SendMessage("You");
	}
	/// <summary>
	/// Stores the index without redrawing; a later Yes or BestPersa call shows it.
	/// </summary>
	public virtual void SpriteIs(int Pers) {
		NewBest.PersWhat = Pers;
	}
	/// <summary>
	/// Finds the PersSprite object again on each call, sets the fallback sprite, then overrides it
	/// with the branch that matches PersWhat. Index 0 changes only the sprite: it keeps the current
	/// scale and sends nothing to Save. Indices 1 to 9 also set the same size on x and y, keep z,
	/// and send PersNow with the index to the Save-tagged object.
	/// </summary>
	public virtual void BestPersa() {
		this.BestPers = GameObject.FindGameObjectWithTag("PersSprite").transform;
		((SpriteRenderer)this.BestPers.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.SpriteBestPers;
		if (NewBest.PersWhat == 0) ((SpriteRenderer)this.BestPers.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.SpriteBestPers0;
		if (NewBest.PersWhat == 1) {
			((SpriteRenderer)this.BestPers.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.SpriteBestPers1;
			float scaleX;
			Vector3 newScale;
			Vector3 oldScale = this.BestPers.transform.localScale;
			// The negative x mirrors the sprite horizontally at the same size as y. Index 2 does
			// the same, while indices 3 to 9 use positive values.
			scaleX = -66.26481f;
			newScale = oldScale;
			newScale.x = scaleX;
			this.BestPers.transform.localScale = newScale;
			float scaleY;
			oldScale = this.BestPers.transform.localScale;
			scaleY = 66.26481f;
			newScale = oldScale;
			newScale.y = scaleY;
			this.BestPers.transform.localScale = newScale;
			// Save is looked up on every call, so the field only holds the last object found.
			this.Save = GameObject.FindGameObjectWithTag("Save");
			this.Save.gameObject.SendMessage("PersNow", NewBest.PersWhat);
		}
		if (NewBest.PersWhat == 2) {
			((SpriteRenderer)this.BestPers.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.SpriteBestPers2;
			float scaleX;
			Vector3 newScale;
			Vector3 oldScale = this.BestPers.transform.localScale;
			scaleX = -86.47229f;
			newScale = oldScale;
			newScale.x = scaleX;
			this.BestPers.transform.localScale = newScale;
			float scaleY;
			oldScale = this.BestPers.transform.localScale;
			scaleY = 86.47229f;
			newScale = oldScale;
			newScale.y = scaleY;
			this.BestPers.transform.localScale = newScale;
			this.Save = GameObject.FindGameObjectWithTag("Save");
			this.Save.gameObject.SendMessage("PersNow", NewBest.PersWhat);
		}
		if (NewBest.PersWhat == 3) {
			((SpriteRenderer)this.BestPers.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.SpriteBestPers3;
			float scaleX;
			Vector3 newScale;
			Vector3 oldScale = this.BestPers.transform.localScale;
			// Same value on x and y, so the sprite is scaled evenly without a flip.
			scaleX = 79.24549f;
			newScale = oldScale;
			newScale.x = scaleX;
			this.BestPers.transform.localScale = newScale;
			float scaleY;
			oldScale = this.BestPers.transform.localScale;
			scaleY = 79.24549f;
			newScale = oldScale;
			newScale.y = scaleY;
			this.BestPers.transform.localScale = newScale;
			this.Save = GameObject.FindGameObjectWithTag("Save");
			this.Save.gameObject.SendMessage("PersNow", NewBest.PersWhat);
		}
		if (NewBest.PersWhat == 4) {
			((SpriteRenderer)this.BestPers.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.SpriteBestPers4;
			float scaleX;
			Vector3 newScale;
			Vector3 oldScale = this.BestPers.transform.localScale;
			scaleX = 79.24549f;
			newScale = oldScale;
			newScale.x = scaleX;
			this.BestPers.transform.localScale = newScale;
			float scaleY;
			oldScale = this.BestPers.transform.localScale;
			scaleY = 79.24549f;
			newScale = oldScale;
			newScale.y = scaleY;
			this.BestPers.transform.localScale = newScale;
			this.Save = GameObject.FindGameObjectWithTag("Save");
			this.Save.gameObject.SendMessage("PersNow", NewBest.PersWhat);
		}
		if (NewBest.PersWhat == 5) {
			((SpriteRenderer)this.BestPers.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.SpriteBestPers5;
			float scaleX;
			Vector3 newScale;
			Vector3 oldScale = this.BestPers.transform.localScale;
			scaleX = 123.1977f;
			newScale = oldScale;
			newScale.x = scaleX;
			this.BestPers.transform.localScale = newScale;
			float scaleY;
			oldScale = this.BestPers.transform.localScale;
			scaleY = 123.1977f;
			newScale = oldScale;
			newScale.y = scaleY;
			this.BestPers.transform.localScale = newScale;
			this.Save = GameObject.FindGameObjectWithTag("Save");
			this.Save.gameObject.SendMessage("PersNow", NewBest.PersWhat);
		}
		if (NewBest.PersWhat == 6) {
			((SpriteRenderer)this.BestPers.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.SpriteBestPers6;
			float scaleX;
			Vector3 newScale;
			Vector3 oldScale = this.BestPers.transform.localScale;
			scaleX = 92.8359f;
			newScale = oldScale;
			newScale.x = scaleX;
			this.BestPers.transform.localScale = newScale;
			float scaleY;
			oldScale = this.BestPers.transform.localScale;
			scaleY = 92.8359f;
			newScale = oldScale;
			newScale.y = scaleY;
			this.BestPers.transform.localScale = newScale;
			this.Save = GameObject.FindGameObjectWithTag("Save");
			this.Save.gameObject.SendMessage("PersNow", NewBest.PersWhat);
		}
		if (NewBest.PersWhat == 7) {
			((SpriteRenderer)this.BestPers.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.SpriteBestPers7;
			float scaleX;
			Vector3 newScale;
			Vector3 oldScale = this.BestPers.transform.localScale;
			scaleX = 111.2149f;
			newScale = oldScale;
			newScale.x = scaleX;
			this.BestPers.transform.localScale = newScale;
			float scaleY;
			oldScale = this.BestPers.transform.localScale;
			scaleY = 111.2149f;
			newScale = oldScale;
			newScale.y = scaleY;
			this.BestPers.transform.localScale = newScale;
			this.Save = GameObject.FindGameObjectWithTag("Save");
			this.Save.gameObject.SendMessage("PersNow", NewBest.PersWhat);
		}
		if (NewBest.PersWhat == 8) {
			((SpriteRenderer)this.BestPers.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.SpriteBestPers8;
			float scaleX;
			Vector3 newScale;
			Vector3 oldScale = this.BestPers.transform.localScale;
			scaleX = 111.2149f;
			newScale = oldScale;
			newScale.x = scaleX;
			this.BestPers.transform.localScale = newScale;
			float scaleY;
			oldScale = this.BestPers.transform.localScale;
			scaleY = 111.2149f;
			newScale = oldScale;
			newScale.y = scaleY;
			this.BestPers.transform.localScale = newScale;
			this.Save = GameObject.FindGameObjectWithTag("Save");
			this.Save.gameObject.SendMessage("PersNow", NewBest.PersWhat);
		}
		// Indices 7, 8 and 9 share scale 111.2149; only the sprite differs.
		if (NewBest.PersWhat == 9) {
			((SpriteRenderer)this.BestPers.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.SpriteBestPers9;
			float scaleX;
			Vector3 newScale;
			Vector3 oldScale = this.BestPers.transform.localScale;
			scaleX = 111.2149f;
			newScale = oldScale;
			newScale.x = scaleX;
			this.BestPers.transform.localScale = newScale;
			float scaleY;
			oldScale = this.BestPers.transform.localScale;
			scaleY = 111.2149f;
			newScale = oldScale;
			newScale.y = scaleY;
			this.BestPers.transform.localScale = newScale;
			this.Save = GameObject.FindGameObjectWithTag("Save");
			this.Save.gameObject.SendMessage("PersNow", NewBest.PersWhat);
		}
	}
	public virtual void Main() {
	}
}

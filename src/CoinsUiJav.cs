/*
 * Keeps a coin score in a static counter shared by all instances, redraws it as text each frame,
 * and sends it by SendMessage to PlaneRand or to the object tagged Save. Minus, Dead and Reward
 * send ScoreIs before savestuff, so the save target holds the new score when asked to save.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityEngine.UI;
[Serializable]
public class CoinsUiJav : MonoBehaviour
{
  /// <summary>
  /// Static, so a change made through any instance shows in all of them.
  /// </summary>
  [NonSerialized]
  public static int playerscore;
  public GameObject PlaneRand = default(GameObject);
  public int MinWht;
  public GameObject Save;
  public int LastScore;
  public GameObject Coin;
  public CoinsUiJav() {
  }
  public virtual void LoadScore(int LastScore) {
    playerscore = LastScore;
  }
  public virtual IEnumerator Start() {
    // The 0.3-second wait means a LoadScore call made within it sets the value PlaneRand receives.
    yield return new WaitForSeconds(0.3F);
    PlaneRand.gameObject.SendMessage("ScoreIs", playerscore);
  }
  public virtual void Score() {
    playerscore++;
  }
  public virtual void Update() {
    // Adding the int to an empty string turns it into text, so 15 shows as "15".
    gameObject.GetComponent<Text>().text = ((string)(RuntimeServices.op_Addition(string.Empty, playerscore)));
  }
  public virtual void Minus(int MinWht) {
    playerscore -= MinWht;
    Save = GameObject.FindGameObjectWithTag("Save");
    Save.gameObject.SendMessage("ScoreIs", playerscore);
    Save.gameObject.SendMessage("savestuff");
  }
  public virtual void Dead() {
    Save = GameObject.FindGameObjectWithTag("Save");
    Save.gameObject.SendMessage("ScoreIs", playerscore);
    Save.gameObject.SendMessage("savestuff");
  }
  public virtual void Reward() {
    playerscore += 20;
    Save = GameObject.FindGameObjectWithTag("Save");
    Save.gameObject.SendMessage("ScoreIs", playerscore);
    Save.gameObject.SendMessage("savestuff");
  }
  public virtual void Hide() {
    gameObject.GetComponent<Text>().enabled = false;
    Coin.gameObject.GetComponent<Image>().enabled = false;
  }
  public virtual void Main() {
  }
}

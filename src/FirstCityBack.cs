/*
 * Sets this object's y from the name of the sprite on the object tagged BACKTAG, which Start looks
 * up once. Update reads the sprite name every frame, so the height follows whenever that
 * background sprite is swapped.
 */
using UnityEngine;
using UnityEngine.UI;
public class FirstCityBack : MonoBehaviour
{
    /// <summary>
    /// Update assumes this object exists and has a SpriteRenderer with a sprite.
    /// </summary>
    public GameObject Back;
    void Start()
    {
        Back = GameObject.FindGameObjectWithTag("BACKTAG");
    }


    void Update()
    {
        // Each background has a Day and a Night sprite, and both map to the same height, so a
        // change of time of day doesn't move this object.
        if ((Back.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite.name == "dinosDay" || (Back.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite.name == "dinosNight")
        {
            float y = -6.97f;
            Vector3 Pos = transform.position;
            Pos.y = y;
            transform.position = Pos;
        }
        else if ((Back.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite.name == "pizzacityDay" || (Back.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite.name == "pizzacityNight")
        {
            float y = -6.97f;
            Vector3 Pos = transform.position;
            Pos.y = y;
            transform.position = Pos;
        }
        else if ((Back.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite.name == "medievDay" || (Back.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite.name == "medievNight")
        {
            // mediev and west use -8.378547 and the other three use -6.97. A name matching none of
            // the five pairs leaves the position unchanged.
            float y = -8.378547f;
            Vector3 Pos = transform.position;
            Pos.y = y;
            transform.position = Pos;
        }
        else if ((Back.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite.name == "westDay" || (Back.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite.name == "westNight")
        {
            float y = -8.378547f;
            Vector3 Pos = transform.position;
            Pos.y = y;
            transform.position = Pos;
        }
        else if ((Back.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite.name == "zimaDay" || (Back.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite.name == "zimaNight")
        {
            float y = -6.97f;
            Vector3 Pos = transform.position;
            Pos.y = y;
            transform.position = Pos;
        }
    }
}

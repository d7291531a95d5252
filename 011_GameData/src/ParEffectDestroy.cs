/*
 * Times a spawned effect. OnStart starts a clock that fires the added callback once when it
 * reaches time, and destroys the object at DestroyTime unless that is -1. setSpeed stretches both
 * durations, slows Animator and particle playback to match, and can subscribe to a panel's speed
 * changes, which OnDestroy removes again.
 */
using UnityEngine;
using DG.Tweening;
using System;

public class ParEffectDestroy : MonoBehaviour {

    public float DestroyTime;
    public float time;
    public float designWaitTimeSelf;

    float timer;
    bool isStart;
    bool isOne;

    System.Action EventOnOver = () => { };
    float speed_ = 1;

    Animator ani_;
    ParticleSystem parsys_;
    UI_Battle_Detail panel2_;
    float aniSpeed_;
    float parSpeed_;
    static System.Action no;

    public void OnStart(System.Action eve)
    {
        gameObject.SetActive(true);
        this.EventOnOver += eve;
        timer = 0;
        isStart = true;
    }

    /// <summary>
    /// Speed works as a time stretch: 2 doubles both durations, so time 1 and DestroyTime 3 become
    /// 2 and 6. A DestroyTime of -1 is kept as -1 at any speed.
    /// </summary>
    public void setSpeed(float speed, UI_Battle_Detail panel = null) 
    {
        // Each call multiplies the current values, so calling it twice with 2 stretches them
        // fourfold.
        time = time * speed;
        if (DestroyTime != -1)
        {
            DestroyTime = DestroyTime * speed;
        }
        // Keeps the callback from firing after the object is already gone.
        if (DestroyTime != -1 && time > DestroyTime)
        {
            time = DestroyTime;
        }
        this.panel2_  = panel;
        if (panel != null)
        {
            // Later panel speed changes only rescale playback, not time or DestroyTime.
            panel.EventChangeSpeed += initShow;
        }
        initShow(speed);
    }

    void initShow(float speed) 
    {
        speed_ = speed;
        // Starting speeds are cached only on first use, so later calls divide the original value:
        // a base of 1 at speed 2 gives 0.5, not a halved value halved again.
        if (ani_ == null)
        {
            ani_ = transform.GetComponent<Animator>();
            if (ani_ != null)
            {
                aniSpeed_ = ani_.speed;
            }
        }
        if (parsys_ == null)
        {
            parsys_ = transform.GetComponent<ParticleSystem>();
            if (parsys_ != null)
            {
                parSpeed_ = parsys_.playbackSpeed;
            }
        }
        if (ani_ != null)
        {
            ani_.speed = aniSpeed_ / speed;
        }
        ChangeSpeed(parsys_);
    }

    void ChangeSpeed(ParticleSystem parsys) 
    {
        if (parsys != null)
        {
            parsys.playbackSpeed = parSpeed_ / speed_;
            // Recursion stops at a child without its own ParticleSystem, so deeper systems under
            // it keep their speed.
            for (int i = 0; i < parsys.transform.childCount; i++)
            {
                ChangeSpeed(parsys.transform.GetChild(i).GetComponent<ParticleSystem>());
            }
        }
    }


    void Update()
    {
        if (isStart)
        {
            // Real elapsed time, compared against the durations already stretched in setSpeed.
            timer += Time.deltaTime;
            if (timer >= time && !isOne)
            {
                EventOnOver();
                isOne = true;
            }

           
            if (DestroyTime != -1 && timer >= DestroyTime)
            {
                GameObject.Destroy(gameObject);      
            }
        }
    }

    void OnDestroy() 
    {
        if (panel2_ != null) 
        {
            panel2_.EventChangeSpeed -= initShow;
        }
    }
}

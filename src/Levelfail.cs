/*
 * Counts trigger contacts made while this object's Rigidbody moves at 8 or more, each adding 34
 * with a 1.5-second cooldown between them, and invokes the fail event once the total reaches 100.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.Events;

public class Levelfail : MonoBehaviour
{

    public UnityEvent LevelFailCallBack;
    public Rigidbody rb;
    private int hit;
    private bool canHit = true;
    
    void Start()
    {
        rb = GetComponent<Rigidbody>();
    }
    void OnTriggerEnter(Collider other)
    {
        if(rb.velocity.magnitude >= 8f && canHit)
        {
            // Three qualifying hits give 34, 68, then 102, so the third one fails.
            hit += 34;
            canHit = false;
            if(hit >= 100)
            {
                OnFailed();
            }
            StartCoroutine(wait());
        }
    }

    IEnumerator wait()
    {
        yield return new WaitForSeconds(1.5f);
        // Re-enables counting after the cooldown started on the last hit.
        canHit = true;
    }

    public void OnFailed()
    {
        if (LevelFailCallBack != null)
        {
            LevelFailCallBack.Invoke();
        }
    }
   
   
}

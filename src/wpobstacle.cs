/*
 * Moves an object along a list of waypoint transforms at a fixed speed and draws the route as
 * editor gizmos. Start launches a coroutine that sets the start flag after five seconds. Until
 * then, Update still moves toward the first waypoint but never advances the index. Reaching the
 * last waypoint wraps the index to the first and, if looping is off, disables the component.
 */
using UnityEngine;
using System.Collections;

public class wpobstacle : MonoBehaviour
{
    public Transform[] waypoints;
    public bool loop;

    public float waypointRadius = 1.0f;
    public float speed = 2.0f;
    Vector3 currentHeading;
    Vector3 targetHeading;
    int targetwaypoint;
    Transform _transform;
    bool isstart=false;

    void Start()
    {
        StartCoroutine(wait());
        _transform = transform;
        targetwaypoint = 0;
        isstart = false;
    }

    // Update is called once per frame
    void Update()
    {
        //Has the agent reached the next waypoint?
        if (isstart && Vector3.Distance(_transform.position, waypoints[targetwaypoint].position) <= waypointRadius)
        {
            //Move on to the next waypoint
            targetwaypoint++;

            //Reached the last waypoint
            //Disable or loop script
            if (targetwaypoint >= waypoints.Length)
            {
                print("destination");
                // The index is reset before disabling so the move below still has a valid target
                // this frame.
                targetwaypoint = 0;
                if (!loop)
                {
                    enabled = false;
                }
            }
        }

        // The object moves at most speed times deltaTime units per frame without overshooting,
        // e.g. 2 * 0.02s = 0.04 units.
        _transform.position = Vector3.MoveTowards(_transform.position, waypoints[targetwaypoint].position, Time.deltaTime * speed);
    }

    //Debug
    public void OnDrawGizmos()
    {
        if (waypoints == null)
        {
            return;
        }

        for (int i = 0; i < waypoints.Length; i++)
        {
            Gizmos.color = new Color(0.9f, 0.0f, 0.0f, 0.3f);
            Gizmos.DrawSphere(waypoints[i].position, waypointRadius);
            Gizmos.color = Color.red;
            Vector3 tempPosition = waypoints[i].position;
            if (i > 0)
            {
                Vector3 prevPosition = waypoints[i - 1].position;
                Gizmos.DrawLine(prevPosition, tempPosition);
            }
        }
    }


    IEnumerator wait()
    {
        yield return new WaitForSeconds(5);
        isstart = true;
    }

}

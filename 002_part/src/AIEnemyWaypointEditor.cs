/*
 * Unity component holding two Inspector-editable strings, a folder name and a waypoint prefix.
 */
using UnityEngine;

public class AIEnemyWaypointEditor : MonoBehaviour
{
    public string wpFolderName = "Waypoints";
    public string wpPreFix = "Waypoint";
}

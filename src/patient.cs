using UnityEngine;

/// <summary>
/// Spawns one patient body at patientPosition when the component starts.
/// </summary>
public class patient : MonoBehaviour {
    public Rigidbody patient1;
    
    public Transform patientPosition;  // spawned position

    public Rigidbody patientClone;  // rigidbody object for spawning prefab

    // Use this for initialization
    void Start()
    {
        // Start runs on the first frame this component is enabled, so hidePatient controls when
        // the spawn happens; Start runs only once, so it spawns once.
        patientClone = Instantiate(patient1, patientPosition.position, patientPosition.rotation);
    }

    // Update is called once per frame
    void Update()
    {
    }
}

/*
 * Draws a skeleton of a transform hierarchy in the scene view, in edit mode as well as play mode.
 * Awake adds a ShowSkeleton to each direct child and marks it as non-root with Init(false). On an
 * active object, each added component runs its own Awake, so the whole subtree receives one. Each
 * Update copies this radius down one level, so the root's radius reaches deeper levels over later
 * frames.
 */
using UnityEngine;

[ExecuteInEditMode]
public class ShowSkeleton : MonoBehaviour {
    bool isRoot = true;
    public float radius = 0.02f;

    void Awake() {
        for (int i = 0; i < transform.childCount; ++i) {
            Transform child = transform.GetChild(i);
            if (child != null) {
                ShowSkeleton skeleton = child.GetComponent<ShowSkeleton>();
                if (skeleton == null) {
                    skeleton = child.gameObject.AddComponent<ShowSkeleton>();
                }
                skeleton.Init(false);
            }
        }
    }

    public void Init(bool isRoot) {
        this.isRoot = isRoot;
    }

    public void SetRadius(float radius) {
        this.radius = radius;
    }

    void Update() {
        for (int i = 0; i < transform.childCount; ++i) {
            Transform child = transform.GetChild(i);
            if (child != null) {
                ShowSkeleton skeleton = child.GetComponent<ShowSkeleton>();
                if (skeleton != null) {
                    (skeleton as ShowSkeleton).SetRadius(radius);
                }
            }
        } // for
        // A non-root copy whose parent no longer has a ShowSkeleton removes itself. Removing the
        // root's component therefore takes the tree apart one level at a time.
        if (!isRoot && transform.parent != null) {
            if (transform.parent.GetComponent<ShowSkeleton>() == null) {
                DestroyImmediate(this);
            }
        }
    }

    private void OnDrawGizmos() {
        Gizmos.color = Color.blue;
        // Draw a line between all children.
        for (int i = 0; i < transform.childCount; ++i) {
            Transform child = transform.GetChild(i);
            Gizmos.DrawLine(transform.position, child.position);
        }
        Gizmos.color = Color.green;
        Gizmos.DrawSphere(transform.position, radius);
    }
} // class ShowSkeleton

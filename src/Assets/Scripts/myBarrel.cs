/*
 * Steps a barrel in fixed jumps of 2.61 across or 3.76 up and down, and swaps its material every
 * 0.2 seconds for a four-frame idle or walk cycle. A Move call starts a step only while the barrel
 * is idle, so steps never queue. Update slides the barrel to its target at 10 units a second and
 * clears the step on arrival. It also eases the camera to one of three heights chosen by the
 * barrel's y. Any trigger contact tells main_gui the minigame is lost, and a y above 25 reports a
 * win.
 */
using System;

[Serializable]
public class myBarrel : UnityEngine.MonoBehaviour {
    public UnityEngine.Material idle02;
    public UnityEngine.Material idle03;
    public UnityEngine.Material idle04;
    public UnityEngine.Material walk01;
    public UnityEngine.Material walk02;
    public UnityEngine.Material walk03;
    public UnityEngine.GameObject theCamera;
    public ingame_buttons main_gui;
    public float timer;
    /// <summary>
    /// Shared by the idle and walk cycles, so switching between them continues the count from where
    /// it was.
    /// </summary>
    public int frame;
    /// <summary>
    /// 0 idle, 1 stepping; a Move call is ignored unless it is 0.
    /// </summary>
    public int animType;
    public UnityEngine.Vector3 destino;
    /// <summary>
    /// 0 means no step; 1 to 4 record left, right, up or down.
    /// </summary>
    public int MoveX;
    public UnityEngine.Vector3 CamDestino1;
    public UnityEngine.Vector3 CamDestino2;
    public UnityEngine.Vector3 CamDestino3;
    public UnityEngine.GameObject Impact;
    public myBarrel() {
        this.frame = 1;
    }

    public virtual void Start() {
        UnityEngine.GameObject finish = UnityEngine.GameObject.FindWithTag("Finish");
        this.main_gui = ((ingame_buttons)(finish.GetComponent(typeof(ingame_buttons))));
        // All three targets keep the camera's starting x and z and differ only in y.
        this.CamDestino1 = this.theCamera.transform.position;
        this.CamDestino2 = this.theCamera.transform.position;
        this.CamDestino3 = this.theCamera.transform.position;
        this.CamDestino1.y = 8.25f;
        this.CamDestino2.y = 18.01f;
        this.CamDestino3.y = -0.07301f;
    }

    public virtual void MoveLeft() {
        if ((this.animType == 0)) {
            this.animType = 1;
            this.MoveX = 1;
            this.destino = this.gameObject.transform.position;
            this.destino.x = (this.destino.x - 2.61f);
        }
    }

    public virtual void MoveRight() {
        if ((this.animType == 0)) {
            this.animType = 1;
            this.MoveX = 2;
            this.destino = this.gameObject.transform.position;
            this.destino.x = (this.destino.x + 2.61f);
        }
    }

    public virtual void MoveUp() {
        if ((this.animType == 0)) {
            this.animType = 1;
            this.MoveX = 3;
            this.destino = this.gameObject.transform.position;
            this.destino.y = (this.destino.y + 3.76f);
        }
    }

    public virtual void MoveDown() {
        if ((this.animType == 0)) {
            this.animType = 1;
            this.MoveX = 4;
            this.destino = this.gameObject.transform.position;
            this.destino.y = (this.destino.y - 3.76f);
        }
    }

    // a hit by a crossing orc loses the minigame
    public virtual void OnTriggerEnter(UnityEngine.Collider other) {
        // The collider is not checked, so any trigger contact ends the minigame.
        this.main_gui.SendMessage("Minigame3_Over");
    }

    public virtual void ResetMe() {
        // Cancels a step in progress; the barrel stays wherever it is.
        this.MoveX = 0;
        this.animType = 0;
    }

    public virtual void Update() {
        this.timer += UnityEngine.Time.deltaTime;
        if (((object)this.rigidbody != null)) {
            // Woken every frame so the body stays in the physics simulation and contacts are still
            // detected while the barrel stands still.
            this.rigidbody.WakeUp();
        }
        if (this.MoveX == 1 || this.MoveX == 2 || this.MoveX == 3 || this.MoveX == 4) {
            // A 2.61 step at 10 units a second takes about a quarter of a second; MoveTowards
            // lands exactly on the target, so the equality check below ends the step.
            this.transform.position = UnityEngine.Vector3.MoveTowards(this.transform.position, this.destino, 10 * UnityEngine.Time.deltaTime);
            if (this.transform.position == this.destino) {
                this.MoveX = 0;
                this.animType = 0;
            }
        }
        float barrelY = this.transform.position.y;
        // At y up to 3 the camera heads for the lowest target, above 3 up to 10 for the middle
        // one, and above 10 for the highest, at 2 units a second.
        if (!(barrelY > 3f)) {
            this.theCamera.transform.position = UnityEngine.Vector3.MoveTowards(this.theCamera.transform.position, this.CamDestino3, 2 * UnityEngine.Time.deltaTime);
        }
        else if (!(barrelY > 10)) {
            this.theCamera.transform.position = UnityEngine.Vector3.MoveTowards(this.theCamera.transform.position, this.CamDestino1, 2 * UnityEngine.Time.deltaTime);
        }
        if (!(barrelY <= 10f)) {
            this.theCamera.transform.position = UnityEngine.Vector3.MoveTowards(this.theCamera.transform.position, this.CamDestino2, 2 * UnityEngine.Time.deltaTime);
        }
        if (!(barrelY <= 25f)) {
            // Sent again on every frame while the barrel stays above 25.
            this.main_gui.SendMessage("mini3_Won");
        }
        if (!(this.timer <= 0.2f)) {
            // Reset to zero rather than reduced by 0.2, so any time past 0.2 is dropped.
            this.timer = 0;
            if (this.animType == 0) {
                // Only frames 1, 2 and 4 swap the material, so the frame 2 image shows for two
                // ticks.
                if (this.frame == 1) {
                    this.gameObject.renderer.material = this.idle02;
                }
                else if (this.frame == 2) {
                    this.gameObject.renderer.material = this.idle03;
                }
                else if (this.frame == 4) {
                    this.gameObject.renderer.material = this.idle04;
                }
                this.frame++;
                if (this.frame == 5) {
                    this.frame = 1;
                }
            }
            else if (this.animType == 1) {
                // Same timing as the idle cycle, with walk01 on frame 1, walk02 on frames 2 and 3,
                // and walk03 on frame 4.
                if (this.frame == 1) {
                    this.gameObject.renderer.material = this.walk01;
                }
                else if (this.frame == 2) {
                    this.gameObject.renderer.material = this.walk02;
                }
                else if (this.frame == 4) {
                    this.gameObject.renderer.material = this.walk03;
                }
                this.frame++;
                if (this.frame == 5) {
                    this.frame = 1;
                }
            }
        }
    }
}

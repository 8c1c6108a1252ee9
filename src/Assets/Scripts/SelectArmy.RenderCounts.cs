public partial class SelectArmy : UnityEngine.MonoBehaviour {
    /// <summary>
    /// Draws the texture that matches the value in count_2 into a 92 by 92 pixel square. The
    /// square's left edge is at x = 310 and its top at y = -2, so its top two rows sit above the
    /// top edge of the current GUI area. Each branch compares count_2 with one constant and makes
    /// at most one UnityEngine.GUI.DrawTexture call. Any value with no branch draws nothing and
    /// leaves the slot empty: 0, 25 to 69, 75 and above, or a negative number. GUI.DrawTexture only
    /// draws during Unity's OnGUI pass, and immediate-mode GUI keeps nothing between frames, so
    /// this has to run on every such pass for the picture to stay on screen.
    /// </summary>
    public virtual void Render_count2() {
        // Codes 1 to 6 pick the _b1 texture of each of six families, in the order knight, archer,
        // axe, long, bacamarte, bolas. From 7 upward the codes walk through the higher variants
        // one family at a time, in the same order.
        if ((this.count_2 == 1)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(310f, -2f, 92f, 92f), this.knight_b1);
        }
        // The tests are separate ifs rather than an else-if chain, so all 29 comparisons run on
        // every call. Each constant appears once, so only one test can pass and no second texture
        // is drawn over the first.
        if ((this.count_2 == 2)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(310f, -2f, 92f, 92f), this.archer_b1);
        }
        if ((this.count_2 == 3)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(310f, -2f, 92f, 92f), this.axe_b1);
        }
        if ((this.count_2 == 4)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(310f, -2f, 92f, 92f), this.long_b1);
        }
        if ((this.count_2 == 5)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(310f, -2f, 92f, 92f), this.bacamarte_b1);
        }
        if ((this.count_2 == 6)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(310f, -2f, 92f, 92f), this.bolas_b1);
        }
        // Codes 7 to 24 hold the extra variants. Knight takes 7 to 10 (b2 to b5), archer 11 and 12
        // (b2, b3), axe 13 to 16 (b2 to b5), long 17 and 18 (b2, b3), bacamarte 19 to 21 (b2 to
        // b4) and bolas 22 to 24 (b2 to b4). In total that gives knight and axe five textures
        // each, bacamarte and bolas four, and archer and long three.
        if ((this.count_2 == 7)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(310f, -2f, 92f, 92f), this.knight_b2);
        }
        if ((this.count_2 == 8)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(310f, -2f, 92f, 92f), this.knight_b3);
        }
        if ((this.count_2 == 9)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(310f, -2f, 92f, 92f), this.knight_b4);
        }
        if ((this.count_2 == 10)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(310f, -2f, 92f, 92f), this.knight_b5);
        }
        if ((this.count_2 == 11)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(310f, -2f, 92f, 92f), this.archer_b2);
        }
        if ((this.count_2 == 12)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(310f, -2f, 92f, 92f), this.archer_b3);
        }
        if ((this.count_2 == 13)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(310f, -2f, 92f, 92f), this.axe_b2);
        }
        if ((this.count_2 == 14)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(310f, -2f, 92f, 92f), this.axe_b3);
        }
        // For example, with count_2 = 15 the tests for 1 to 14 fail, this one passes and axe_b4 is
        // drawn at (310, -2). The tests for 16 through 74 still run but cannot also pass.
        if ((this.count_2 == 15)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(310f, -2f, 92f, 92f), this.axe_b4);
        }
        if ((this.count_2 == 16)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(310f, -2f, 92f, 92f), this.axe_b5);
        }
        if ((this.count_2 == 17)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(310f, -2f, 92f, 92f), this.long_b2);
        }
        if ((this.count_2 == 18)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(310f, -2f, 92f, 92f), this.long_b3);
        }
        if ((this.count_2 == 19)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(310f, -2f, 92f, 92f), this.bacamarte_b2);
        }
        if ((this.count_2 == 20)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(310f, -2f, 92f, 92f), this.bacamarte_b3);
        }
        if ((this.count_2 == 21)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(310f, -2f, 92f, 92f), this.bacamarte_b4);
        }
        if ((this.count_2 == 22)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(310f, -2f, 92f, 92f), this.bolas_b2);
        }
        if ((this.count_2 == 23)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(310f, -2f, 92f, 92f), this.bolas_b3);
        }
        // Code 24 is the highest unit code in this table. A count_2 of 25 matches nothing here or
        // in the portrait block below, so the slot stays empty.
        if ((this.count_2 == 24)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(310f, -2f, 92f, 92f), this.bolas_b4);
        }
        // Codes 70 to 74 form a separate block, with 25 to 69 unused. They draw the fields whose
        // names end in _portrait instead of the _bN fields, but use the same rectangle and size as
        // the unit codes.
        if ((this.count_2 == 70)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(310f, -2f, 92f, 92f), this.hand_pick_portrait);
        }
        if ((this.count_2 == 71)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(310f, -2f, 92f, 92f), this.Rock_portrait);
        }
        if ((this.count_2 == 72)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(310f, -2f, 92f, 92f), this.torno_portrait);
        }
        if ((this.count_2 == 73)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(310f, -2f, 92f, 92f), this.water_portrait);
        }
        if ((this.count_2 == 74)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(310f, -2f, 92f, 92f), this.bomb_portrait);
        }
    }
    /// <summary>
    /// Uses the same code-to-texture lookup as Render_count2, but reads count_3 and draws at x =
    /// 417, y = -3. This is the only one of the five slots placed one pixel higher. Its left edge
    /// is 107 pixels right of the count_2 slot, and 310 + 92 = 402 leaves a 15-pixel gap, so the
    /// two squares never overlap.
    /// </summary>
    public virtual void Render_count3() {
        // This table has to match the other four methods entry for entry. If a code is remapped
        // only here, the same value shows different art depending on which slot holds it.
        if ((this.count_3 == 1)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(417f, -3f, 92f, 92f), this.knight_b1);
        }
        if ((this.count_3 == 2)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(417f, -3f, 92f, 92f), this.archer_b1);
        }
        if ((this.count_3 == 3)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(417f, -3f, 92f, 92f), this.axe_b1);
        }
        if ((this.count_3 == 4)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(417f, -3f, 92f, 92f), this.long_b1);
        }
        if ((this.count_3 == 5)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(417f, -3f, 92f, 92f), this.bacamarte_b1);
        }
        if ((this.count_3 == 6)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(417f, -3f, 92f, 92f), this.bolas_b1);
        }
        // Codes 7 to 10 here again give the knight_b2 to knight_b5 textures, in step with the
        // other slots.
        if ((this.count_3 == 7)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(417f, -3f, 92f, 92f), this.knight_b2);
        }
        if ((this.count_3 == 8)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(417f, -3f, 92f, 92f), this.knight_b3);
        }
        if ((this.count_3 == 9)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(417f, -3f, 92f, 92f), this.knight_b4);
        }
        if ((this.count_3 == 10)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(417f, -3f, 92f, 92f), this.knight_b5);
        }
        if ((this.count_3 == 11)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(417f, -3f, 92f, 92f), this.archer_b2);
        }
        if ((this.count_3 == 12)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(417f, -3f, 92f, 92f), this.archer_b3);
        }
        if ((this.count_3 == 13)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(417f, -3f, 92f, 92f), this.axe_b2);
        }
        if ((this.count_3 == 14)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(417f, -3f, 92f, 92f), this.axe_b3);
        }
        if ((this.count_3 == 15)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(417f, -3f, 92f, 92f), this.axe_b4);
        }
        if ((this.count_3 == 16)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(417f, -3f, 92f, 92f), this.axe_b5);
        }
        if ((this.count_3 == 17)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(417f, -3f, 92f, 92f), this.long_b2);
        }
        if ((this.count_3 == 18)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(417f, -3f, 92f, 92f), this.long_b3);
        }
        // Worked case: count_3 = 20 fails every test up to 19, matches this one's neighbour at 20
        // and draws bacamarte_b3 at (417, -3).
        if ((this.count_3 == 19)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(417f, -3f, 92f, 92f), this.bacamarte_b2);
        }
        if ((this.count_3 == 20)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(417f, -3f, 92f, 92f), this.bacamarte_b3);
        }
        if ((this.count_3 == 21)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(417f, -3f, 92f, 92f), this.bacamarte_b4);
        }
        if ((this.count_3 == 22)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(417f, -3f, 92f, 92f), this.bolas_b2);
        }
        if ((this.count_3 == 23)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(417f, -3f, 92f, 92f), this.bolas_b3);
        }
        if ((this.count_3 == 24)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(417f, -3f, 92f, 92f), this.bolas_b4);
        }
        // Values from 25 to 69 fall through every test in this method, so slot three stays empty
        // for them just as slot two does.
        if ((this.count_3 == 70)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(417f, -3f, 92f, 92f), this.hand_pick_portrait);
        }
        if ((this.count_3 == 71)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(417f, -3f, 92f, 92f), this.Rock_portrait);
        }
        if ((this.count_3 == 72)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(417f, -3f, 92f, 92f), this.torno_portrait);
        }
        if ((this.count_3 == 73)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(417f, -3f, 92f, 92f), this.water_portrait);
        }
        if ((this.count_3 == 74)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(417f, -3f, 92f, 92f), this.bomb_portrait);
        }
    }
    /// <summary>
    /// Reads count_4 and draws at x = 521, y = -2, which is 104 pixels right of slot three. Since
    /// 417 + 92 = 509, there is a 12-pixel gap between the squares. Each slot method reads only its
    /// own count field and writes only its own rectangle, and the shared texture fields are only
    /// read. The five methods can therefore run in any order, and because their rectangles do not
    /// overlap, none paints over another.
    /// </summary>
    public virtual void Render_count4() {
        if ((this.count_4 == 1)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(521f, -2f, 92f, 92f), this.knight_b1);
        }
        if ((this.count_4 == 2)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(521f, -2f, 92f, 92f), this.archer_b1);
        }
        // Code 3 maps to axe_b1 in every slot. This is the lowest axe code, and the later axe
        // variants start at 13.
        if ((this.count_4 == 3)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(521f, -2f, 92f, 92f), this.axe_b1);
        }
        if ((this.count_4 == 4)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(521f, -2f, 92f, 92f), this.long_b1);
        }
        if ((this.count_4 == 5)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(521f, -2f, 92f, 92f), this.bacamarte_b1);
        }
        if ((this.count_4 == 6)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(521f, -2f, 92f, 92f), this.bolas_b1);
        }
        if ((this.count_4 == 7)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(521f, -2f, 92f, 92f), this.knight_b2);
        }
        if ((this.count_4 == 8)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(521f, -2f, 92f, 92f), this.knight_b3);
        }
        if ((this.count_4 == 9)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(521f, -2f, 92f, 92f), this.knight_b4);
        }
        if ((this.count_4 == 10)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(521f, -2f, 92f, 92f), this.knight_b5);
        }
        if ((this.count_4 == 11)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(521f, -2f, 92f, 92f), this.archer_b2);
        }
        if ((this.count_4 == 12)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(521f, -2f, 92f, 92f), this.archer_b3);
        }
        if ((this.count_4 == 13)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(521f, -2f, 92f, 92f), this.axe_b2);
        }
        if ((this.count_4 == 14)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(521f, -2f, 92f, 92f), this.axe_b3);
        }
        if ((this.count_4 == 15)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(521f, -2f, 92f, 92f), this.axe_b4);
        }
        if ((this.count_4 == 16)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(521f, -2f, 92f, 92f), this.axe_b5);
        }
        // Codes 17 and 18 are the only two long variants past long_b1, so long has three textures
        // in all, the same as archer.
        if ((this.count_4 == 17)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(521f, -2f, 92f, 92f), this.long_b2);
        }
        if ((this.count_4 == 18)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(521f, -2f, 92f, 92f), this.long_b3);
        }
        if ((this.count_4 == 19)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(521f, -2f, 92f, 92f), this.bacamarte_b2);
        }
        if ((this.count_4 == 20)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(521f, -2f, 92f, 92f), this.bacamarte_b3);
        }
        if ((this.count_4 == 21)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(521f, -2f, 92f, 92f), this.bacamarte_b4);
        }
        if ((this.count_4 == 22)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(521f, -2f, 92f, 92f), this.bolas_b2);
        }
        if ((this.count_4 == 23)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(521f, -2f, 92f, 92f), this.bolas_b3);
        }
        if ((this.count_4 == 24)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(521f, -2f, 92f, 92f), this.bolas_b4);
        }
        // The portrait block is handled the same way as in the other slots. Storing 70 in count_4
        // draws hand_pick_portrait at (521, -2) at full 92-pixel size.
        if ((this.count_4 == 70)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(521f, -2f, 92f, 92f), this.hand_pick_portrait);
        }
        if ((this.count_4 == 71)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(521f, -2f, 92f, 92f), this.Rock_portrait);
        }
        if ((this.count_4 == 72)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(521f, -2f, 92f, 92f), this.torno_portrait);
        }
        if ((this.count_4 == 73)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(521f, -2f, 92f, 92f), this.water_portrait);
        }
        if ((this.count_4 == 74)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(521f, -2f, 92f, 92f), this.bomb_portrait);
        }
    }
    /// <summary>
    /// Reads count_5 and draws at x = 625, y = -2. Since 521 + 92 = 613, this leaves a 12-pixel gap
    /// after slot four. To add another variant, a maintainer would give it an unused code and add a
    /// branch for that code, pointing at the new texture field, in all five methods. Until that is
    /// done, the value is valid elsewhere but draws nothing in this slot.
    /// </summary>
    public virtual void Render_count5() {
        if ((this.count_5 == 1)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(625f, -2f, 92f, 92f), this.knight_b1);
        }
        if ((this.count_5 == 2)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(625f, -2f, 92f, 92f), this.archer_b1);
        }
        if ((this.count_5 == 3)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(625f, -2f, 92f, 92f), this.axe_b1);
        }
        if ((this.count_5 == 4)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(625f, -2f, 92f, 92f), this.long_b1);
        }
        if ((this.count_5 == 5)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(625f, -2f, 92f, 92f), this.bacamarte_b1);
        }
        if ((this.count_5 == 6)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(625f, -2f, 92f, 92f), this.bolas_b1);
        }
        // Codes 7 to 10 once more select knight_b2 to knight_b5. The knight family is the only one
        // whose variants start straight after the six _b1 codes.
        if ((this.count_5 == 7)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(625f, -2f, 92f, 92f), this.knight_b2);
        }
        if ((this.count_5 == 8)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(625f, -2f, 92f, 92f), this.knight_b3);
        }
        if ((this.count_5 == 9)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(625f, -2f, 92f, 92f), this.knight_b4);
        }
        if ((this.count_5 == 10)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(625f, -2f, 92f, 92f), this.knight_b5);
        }
        if ((this.count_5 == 11)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(625f, -2f, 92f, 92f), this.archer_b2);
        }
        if ((this.count_5 == 12)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(625f, -2f, 92f, 92f), this.archer_b3);
        }
        if ((this.count_5 == 13)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(625f, -2f, 92f, 92f), this.axe_b2);
        }
        if ((this.count_5 == 14)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(625f, -2f, 92f, 92f), this.axe_b3);
        }
        if ((this.count_5 == 15)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(625f, -2f, 92f, 92f), this.axe_b4);
        }
        if ((this.count_5 == 16)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(625f, -2f, 92f, 92f), this.axe_b5);
        }
        if ((this.count_5 == 17)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(625f, -2f, 92f, 92f), this.long_b2);
        }
        if ((this.count_5 == 18)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(625f, -2f, 92f, 92f), this.long_b3);
        }
        if ((this.count_5 == 19)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(625f, -2f, 92f, 92f), this.bacamarte_b2);
        }
        if ((this.count_5 == 20)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(625f, -2f, 92f, 92f), this.bacamarte_b3);
        }
        if ((this.count_5 == 21)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(625f, -2f, 92f, 92f), this.bacamarte_b4);
        }
        if ((this.count_5 == 22)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(625f, -2f, 92f, 92f), this.bolas_b2);
        }
        if ((this.count_5 == 23)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(625f, -2f, 92f, 92f), this.bolas_b3);
        }
        // bolas_b4 at code 24 is the last unit texture, so bolas ends with four variants while
        // knight and axe have five.
        if ((this.count_5 == 24)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(625f, -2f, 92f, 92f), this.bolas_b4);
        }
        if ((this.count_5 == 70)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(625f, -2f, 92f, 92f), this.hand_pick_portrait);
        }
        if ((this.count_5 == 71)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(625f, -2f, 92f, 92f), this.Rock_portrait);
        }
        if ((this.count_5 == 72)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(625f, -2f, 92f, 92f), this.torno_portrait);
        }
        if ((this.count_5 == 73)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(625f, -2f, 92f, 92f), this.water_portrait);
        }
        // Code 74 is the highest value any slot recognises. count_5 values of 75 or more fall
        // through every test and draw nothing.
        if ((this.count_5 == 74)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(625f, -2f, 92f, 92f), this.bomb_portrait);
        }
    }
    /// <summary>
    /// Reads count_6 and draws the rightmost square at x = 730, y = -2. Since 625 + 92 = 717, this
    /// leaves a 13-pixel gap, and the square's right edge ends at x = 822. The full row therefore
    /// spans x = 310 to 822, and its top edge is at y = -2 for every slot except slot three at -3.
    /// </summary>
    public virtual void Render_count6() {
        // As in the other slots, a count_6 of 0 matches no test, so this slot stays blank without
        // any separate check for zero.
        if ((this.count_6 == 1)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(730f, -2f, 92f, 92f), this.knight_b1);
        }
        if ((this.count_6 == 2)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(730f, -2f, 92f, 92f), this.archer_b1);
        }
        if ((this.count_6 == 3)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(730f, -2f, 92f, 92f), this.axe_b1);
        }
        if ((this.count_6 == 4)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(730f, -2f, 92f, 92f), this.long_b1);
        }
        if ((this.count_6 == 5)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(730f, -2f, 92f, 92f), this.bacamarte_b1);
        }
        if ((this.count_6 == 6)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(730f, -2f, 92f, 92f), this.bolas_b1);
        }
        if ((this.count_6 == 7)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(730f, -2f, 92f, 92f), this.knight_b2);
        }
        if ((this.count_6 == 8)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(730f, -2f, 92f, 92f), this.knight_b3);
        }
        if ((this.count_6 == 9)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(730f, -2f, 92f, 92f), this.knight_b4);
        }
        if ((this.count_6 == 10)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(730f, -2f, 92f, 92f), this.knight_b5);
        }
        if ((this.count_6 == 11)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(730f, -2f, 92f, 92f), this.archer_b2);
        }
        if ((this.count_6 == 12)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(730f, -2f, 92f, 92f), this.archer_b3);
        }
        if ((this.count_6 == 13)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(730f, -2f, 92f, 92f), this.axe_b2);
        }
        if ((this.count_6 == 14)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(730f, -2f, 92f, 92f), this.axe_b3);
        }
        if ((this.count_6 == 15)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(730f, -2f, 92f, 92f), this.axe_b4);
        }
        if ((this.count_6 == 16)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(730f, -2f, 92f, 92f), this.axe_b5);
        }
        if ((this.count_6 == 17)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(730f, -2f, 92f, 92f), this.long_b2);
        }
        if ((this.count_6 == 18)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(730f, -2f, 92f, 92f), this.long_b3);
        }
        // Codes 19 to 21 map to bacamarte_b2 to bacamarte_b4, giving bacamarte four textures, the
        // same as bolas.
        if ((this.count_6 == 19)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(730f, -2f, 92f, 92f), this.bacamarte_b2);
        }
        if ((this.count_6 == 20)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(730f, -2f, 92f, 92f), this.bacamarte_b3);
        }
        if ((this.count_6 == 21)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(730f, -2f, 92f, 92f), this.bacamarte_b4);
        }
        if ((this.count_6 == 22)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(730f, -2f, 92f, 92f), this.bolas_b2);
        }
        if ((this.count_6 == 23)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(730f, -2f, 92f, 92f), this.bolas_b3);
        }
        if ((this.count_6 == 24)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(730f, -2f, 92f, 92f), this.bolas_b4);
        }
        // Codes 70 to 74 select hand_pick_portrait, Rock_portrait, torno_portrait, water_portrait
        // and bomb_portrait in that order. The mapping is identical in all five slot methods.
        if ((this.count_6 == 70)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(730f, -2f, 92f, 92f), this.hand_pick_portrait);
        }
        if ((this.count_6 == 71)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(730f, -2f, 92f, 92f), this.Rock_portrait);
        }
        if ((this.count_6 == 72)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(730f, -2f, 92f, 92f), this.torno_portrait);
        }
        if ((this.count_6 == 73)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(730f, -2f, 92f, 92f), this.water_portrait);
        }
        // A count_6 of 74 draws bomb_portrait at (730, -2). Since 74 is the last constant tested,
        // any larger value leaves the rightmost slot empty.
        if ((this.count_6 == 74)) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(730f, -2f, 92f, 92f), this.bomb_portrait);
        }
    }
}

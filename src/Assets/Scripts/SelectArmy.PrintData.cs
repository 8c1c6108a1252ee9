/*
 * Draws a non-negative whole number on screen as a row of 28-pixel digit textures, near the right
 * edge of the window and at a fixed height, using one of the font0 to font9 textures for each
 * digit. PrintData splits the value into decimal digits with range tests and subtraction rather
 * than division. It works from the highest place down to the units and draws each digit as soon as
 * it is found. The number of digits picks one of six blocks, from one digit to six. Every path
 * through the zero case and the six blocks ends in a return, so a later block never runs after an
 * earlier one has drawn. Because it calls GUI.DrawTexture, PrintData only draws when called during
 * Unity's OnGUI pass, and in that immediate-mode system it must be called on each pass for the
 * number to stay visible.
 */
using UnityEngine;

/// <summary> https://answers.unity3d.com/questions/1270026/displaying-a-number-as-a-texture2d.html </summary>
public partial class SelectArmy : MonoBehaviour
{
    /// <summary>
    /// Every digit lands in a 28 by 28 box whose left edge is Screen.width minus 170 plus a column
    /// offset. Offsets step by 20 pixels, so neighbouring 28-pixel digits overlap by 8 pixels. The
    /// offsets used depend on the digit count: one digit at +60; two at +40 and +60; three at +20
    /// to +60; four at +20 to +80; five at +12 to +92; six at +0 to +100. The parameter is changed
    /// in place as each digit is taken off.
    /// </summary>
    public virtual void PrintData(long oValor) // I'll get the maximum value and put some conditions, to know how many positions it has that number.
    {
        // Subtracted from Screen.width, so the row is anchored to the right edge. On an
        // 800-pixel-wide window the leftmost column used (+0, six-digit values) starts at x 630.
        // The rightmost column (+100) starts at 730 and ends at 758.
        const int iPosX = 170; // Distance of the number from the right edge of the screen.
        // Unity's GUI space counts y downward from the top of the window, so every digit's top
        // edge sits 70 pixels below the top, whatever the digit count.
        const int iPosY = 70; // Height of the number.
        // Used as both the width and the height of every Rect. DrawTexture called without a scale
        // mode stretches the texture to fill the rect, so each digit texture is forced into this
        // 28 by 28 square.
        const int iSize = 28; // Size of the number.

        //Then generate the position where I'll show the number (X) and the size of the boundaries (Height & Width) of the object for apparition
        if (oValor == 0) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font0); return; }

        // Range for one-digit values, written as 9 + 1. Zero has already returned above, so 1 to 9
        // land here. Negative values also pass this test, but they match none of the equality
        // checks below and fail every later range test, so a negative value draws nothing and the
        // method ends without drawing.
        if (oValor < 9 + 1)
        {
            // Single digits go in the units column at +60, the same column the two- and
            // three-digit layouts use for their last digit. So when a value grows from 9 to 10,
            // its last digit stays in place and a tens digit appears to its left at +40.
            if (oValor == 1) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font1); return; }
            if (oValor == 2) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font2); return; }
            // Each line builds a new Rect from the current Screen.width, so if the window is
            // resized between calls, the digit moves on the next GUI pass.
            if (oValor == 3) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font3); return; }
            if (oValor == 4) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font4); return; }
            // Each equality test returns after drawing, so a one-digit value draws exactly one
            // texture. The order of these tests does not matter, because the values they check
            // never overlap.
            if (oValor == 5) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font5); return; }
            if (oValor == 6) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font6); return; }
            // The value 7 draws font7. Each fontN texture pairs with the digit N in every block
            // below as well.
            if (oValor == 7) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font7); return; }
            if (oValor == 8) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font8); return; }
            // A value of 1 to 9 has always returned by the end of this line. Only 10 and above, or
            // a negative value, goes on to the tens block.
            if (oValor == 9) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font9); return; }
        } // if Values

        // [---------------------------------- TEN NUMBERS -----------------------------] \\

        if (oValor >= 10 && oValor < 100) // Up to 99
        {
            // Tens digit for 10 to 99, drawn at +40, one 20-pixel step left of the units column.
            // These tests are separate ifs rather than an else-if chain. That works because
            // subtracting the matched multiple of ten leaves 0 to 9, which fails every later range
            // test.
            if (oValor >= 10 && oValor < 0 + 20) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 40, iPosY, iSize, iSize), font1); oValor = oValor - 10; } // # 10
            // Upper bounds such as 0 + 30 are just 30. Each test covers exactly one run of ten
            // values, so exactly one of these nine lines matches for any value this block accepts.
            if (oValor >= 20 && oValor < 0 + 30) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 40, iPosY, iSize, iSize), font2); oValor = oValor - 20; } // # 20
            // Example 30: this test matches, draws font3 at +40 and leaves 0. Only the zero line
            // at the end of the units run then draws.
            if (oValor >= 30 && oValor < 0 + 40) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 40, iPosY, iSize, iSize), font3); oValor = oValor - 30; } // # 30
            if (oValor >= 40 && oValor < 0 + 50) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 40, iPosY, iSize, iSize), font4); oValor = oValor - 40; } // # 40
            // Example 55: this test draws font5 at +40 and reduces the value to 5. The tests for
            // 60 and up then see 5 and skip, and the units line for 5 draws font5 again at +60.
            if (oValor >= 50 && oValor < 0 + 60) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 40, iPosY, iSize, iSize), font5); oValor = oValor - 50; } // # 50
            if (oValor >= 60 && oValor < 0 + 70) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 40, iPosY, iSize, iSize), font6); oValor = oValor - 60; } // # 60
            // Example 73: this test matches, draws font7 at +40 and leaves 3. The 80 and 90 tests
            // that follow see 3 and do nothing.
            if (oValor >= 70 && oValor < 0 + 80) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 40, iPosY, iSize, iSize), font7); oValor = oValor - 70; } // # 70
            if (oValor >= 80 && oValor < 0 + 90) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 40, iPosY, iSize, iSize), font8); oValor = oValor - 80; } // # 80
            // This is the last tens test, since 100 and above never enters this block. Whichever
            // test matched, the value now holds only the units digit, 0 to 9.
            if (oValor >= 90 && oValor < 0 + 100) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 40, iPosY, iSize, iSize), font9); oValor = oValor - 90; } // # 90


            // ----------------

            if (oValor == 1) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font1); return; } // 1
            // Units digit for two-digit values, drawn at +60 and followed by a return so no later
            // block runs. Example 47: the 40 test drew font4 and left 7, so only the line for 7
            // draws here.
            if (oValor == 2) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font2); return; } // 2
            if (oValor == 3) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font3); return; } // 3
            if (oValor == 4) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font4); return; } // 4
            // The units lines match exact values, so they rely on the tens step having already
            // reduced the value to 0 to 9.
            if (oValor == 5) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font5); return; } // 5
            if (oValor == 6) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font6); return; } // 6
            if (oValor == 7) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font7); return; } // 7
            if (oValor == 8) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font8); return; } // 8
            if (oValor == 9) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font9); return; } // 9
            // Reached for round tens such as 40 or 90, where the subtraction leaves 0. Without
            // this line those values would show only their tens digit and then fall out of the
            // block without returning. Every later block would skip them, because the value is now
            // below 100.
            if (oValor == 0) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font0); return; } // 0

        } // if Values

        // [---------------------------------- HUNDRED NUMBERS -----------------------------] \\
        if (oValor >= 100 && oValor < 1000) // Up to 999
        {
            // Hundreds digit for 100 to 999, drawn at +20. As in the tens block, these are
            // separate ifs, and they stay correct because the subtraction leaves 0 to 99, below
            // every later hundreds range. Example 305: this test fails, then the 300 test draws
            // font3 and leaves 5.
            if (oValor >= 100 && oValor < 100 + 100) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 20, iPosY, iSize, iSize), font1); oValor = oValor - 100; } // # 100
            // 100 + 200 is 300, so this test takes 200 to 299. Each later bound is likewise its
            // start plus 100.
            if (oValor >= 200 && oValor < 100 + 200) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 20, iPosY, iSize, iSize), font2); oValor = oValor - 200; } // # 200
            // 300 to 399. Once this test has subtracted, the value is below 100, so the remaining
            // hundreds tests all fail for this call.
            if (oValor >= 300 && oValor < 100 + 300) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 20, iPosY, iSize, iSize), font3); oValor = oValor - 300; } // # 300
            if (oValor >= 400 && oValor < 100 + 400) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 20, iPosY, iSize, iSize), font4); oValor = oValor - 400; } // # 400
            // Example 580: this test draws font5 at +20 and leaves 80 for the tens step.
            if (oValor >= 500 && oValor < 100 + 500) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 20, iPosY, iSize, iSize), font5); oValor = oValor - 500; } // # 500
            if (oValor >= 600 && oValor < 100 + 600) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 20, iPosY, iSize, iSize), font6); oValor = oValor - 600; } // # 600
            // 700 to 799. A value like 742 draws font7 here and carries 42 into the tens chain,
            // which draws font4 at +40 and leaves 2.
            if (oValor >= 700 && oValor < 100 + 700) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 20, iPosY, iSize, iSize), font7); oValor = oValor - 700; } // # 700
            if (oValor >= 800 && oValor < 100 + 800) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 20, iPosY, iSize, iSize), font8); oValor = oValor - 800; } // # 800
            // After this test the value is always 0 to 99, the part below the hundreds digit.
            if (oValor >= 900 && oValor < 100 + 900) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 20, iPosY, iSize, iSize), font9); oValor = oValor - 900; } // # 900

            // -------------------
            if (oValor <= 9) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 40, iPosY, iSize, iSize), font0); } // # 00
            else if (oValor >= 10 && oValor < 10 + 10) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 40, iPosY, iSize, iSize), font1); oValor = oValor - 10; } // # 10
            else if (oValor >= 20 && oValor < 10 + 20) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 40, iPosY, iSize, iSize), font2); oValor = oValor - 20; } // # 20
            else if (oValor >= 30 && oValor < 10 + 30) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 40, iPosY, iSize, iSize), font3); oValor = oValor - 30; } // # 30
            else if (oValor >= 40 && oValor < 10 + 40) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 40, iPosY, iSize, iSize), font4); oValor = oValor - 40; } // # 40
            else if (oValor >= 50 && oValor < 10 + 50) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 40, iPosY, iSize, iSize), font5); oValor = oValor - 50; } // # 50
            else if (oValor >= 60 && oValor < 10 + 60) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 40, iPosY, iSize, iSize), font6); oValor = oValor - 60; } // # 60
            else if (oValor >= 70 && oValor < 10 + 70) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 40, iPosY, iSize, iSize), font7); oValor = oValor - 70; } // # 70
            else if (oValor >= 80 && oValor < 10 + 80) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 40, iPosY, iSize, iSize), font8); oValor = oValor - 80; } // # 80
            else if (oValor >= 90 && oValor < 10 + 90) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 40, iPosY, iSize, iSize), font9); oValor = oValor - 90; } // # 90

            // --------- 

            if (oValor == 1) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font1); return; } // 1
            // Units for three-digit values at +60. The tens chain just above is an else-if chain
            // that draws exactly one tens digit. When the remainder is 0 to 9 it draws font0 at
            // +40, so 305 shows as 3, 0, 5 rather than 3, 5. Example 305 arrives here with 5 and
            // draws font5.
            if (oValor == 2) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font2); return; } // 2
            if (oValor == 3) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font3); return; } // 3
            // In this block the tens and units use the same offsets as in the two-digit block, +40
            // and +60, so the last two digits of 47 and 147 line up on screen.
            if (oValor == 4) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font4); return; } // 4
            if (oValor == 5) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font5); return; } // 5
            // Example 250: the hundreds step draws 2 at +20, then the tens chain draws font5 at
            // +40 and leaves 0. Only the zero test at the end of this run draws, putting font0 at
            // +60.
            if (oValor == 6) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font6); return; } // 6
            if (oValor == 7) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font7); return; } // 7
            if (oValor == 8) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font8); return; } // 8
            if (oValor == 9) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font9); return; } // 9
            // Zero units, as in 250 or 300, still draw a glyph here. For 300 the tens chain draws
            // font0 at +40 without subtracting, and 0 arrives here. Every value the hundreds block
            // takes returns at one of these ten lines, so control never reaches the thousands
            // block.
            if (oValor == 0) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font0); return; } // 0

        } // if Values


        // [---------------------------------- THOUSAND NUMBERS -----------------------------] \\
        if (oValor >= 1000 && oValor < 10000) // Up to 9999
        {
            // Thousands digit for 1000 to 9999, drawn at +20, the same column as the hundreds
            // digit of a three-digit value. So the four-digit row ends one column further right,
            // at +80 instead of +60. These are separate ifs again, correct because the remainder,
            // 0 to 999, falls below every later thousands range.
            if (oValor >= 1000 && oValor < 1000 + 1000) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 20, iPosY, iSize, iSize), font1); oValor = oValor - 1000; } // # 1000
            // Example 2048: this test draws font2 at +20 and leaves 48. The hundreds chain then
            // sees a value under 100 and draws font0 at +40.
            if (oValor >= 2000 && oValor < 1000 + 2000) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 20, iPosY, iSize, iSize), font2); oValor = oValor - 2000; } // # 2000
            // 3000 to 3999. After any match, the later tests still run but fail, because the value
            // has dropped below 1000.
            if (oValor >= 3000 && oValor < 1000 + 3000) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 20, iPosY, iSize, iSize), font3); oValor = oValor - 3000; } // # 3000
            if (oValor >= 4000 && oValor < 1000 + 4000) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 20, iPosY, iSize, iSize), font4); oValor = oValor - 4000; } // # 4000
            if (oValor >= 5000 && oValor < 1000 + 5000) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 20, iPosY, iSize, iSize), font5); oValor = oValor - 5000; } // # 5000
            // 1000 + 6000 is 7000, so this test matches 6000 to 6999 only.
            if (oValor >= 6000 && oValor < 1000 + 6000) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 20, iPosY, iSize, iSize), font6); oValor = oValor - 6000; } // # 6000
            if (oValor >= 7000 && oValor < 1000 + 7000) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 20, iPosY, iSize, iSize), font7); oValor = oValor - 7000; } // # 7000
            if (oValor >= 8000 && oValor < 1000 + 8000) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 20, iPosY, iSize, iSize), font8); oValor = oValor - 8000; } // # 8000
            // From here the value is 0 to 999. Three else-if chains follow: hundreds at +40, tens
            // at +60 and units at +80. Each chain starts with a zero branch that draws font0
            // without changing the value.
            if (oValor >= 9000 && oValor < 1000 + 9000) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 20, iPosY, iSize, iSize), font9); oValor = oValor - 9000; } // # 9000

            // -------------------
            if (oValor < 100) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 40, iPosY, iSize, iSize), font0); } // # 00
            else if (oValor >= 100 && oValor < 100 + 100) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 40, iPosY, iSize, iSize), font1); oValor = oValor - 100; } // # 100
            else if (oValor >= 200 && oValor < 100 + 200) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 40, iPosY, iSize, iSize), font2); oValor = oValor - 200; } // # 200
            else if (oValor >= 300 && oValor < 100 + 300) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 40, iPosY, iSize, iSize), font3); oValor = oValor - 300; } // # 300
            else if (oValor >= 400 && oValor < 100 + 400) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 40, iPosY, iSize, iSize), font4); oValor = oValor - 400; } // # 400
            else if (oValor >= 500 && oValor < 100 + 500) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 40, iPosY, iSize, iSize), font5); oValor = oValor - 500; } // # 500
            else if (oValor >= 600 && oValor < 100 + 600) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 40, iPosY, iSize, iSize), font6); oValor = oValor - 600; } // # 600
            else if (oValor >= 700 && oValor < 100 + 700) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 40, iPosY, iSize, iSize), font7); oValor = oValor - 700; } // # 700
            else if (oValor >= 800 && oValor < 100 + 800) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 40, iPosY, iSize, iSize), font8); oValor = oValor - 800; } // # 800
            else if (oValor >= 900 && oValor < 100 + 900) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 40, iPosY, iSize, iSize), font9); oValor = oValor - 900; } // # 900

            // --------- 

            if (oValor < 10 + 0) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font0); } // 00
            else if (oValor >= 10 && oValor < 10 + 10) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font1); oValor = oValor - 10; } // 10
            else if (oValor >= 20 && oValor < 10 + 20) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font2); oValor = oValor - 20; } // 20
            else if (oValor >= 30 && oValor < 10 + 30) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font3); oValor = oValor - 30; } // 30
            else if (oValor >= 40 && oValor < 10 + 40) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font4); oValor = oValor - 40; } // 40
            else if (oValor >= 50 && oValor < 10 + 50) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font5); oValor = oValor - 50; } // 50
            else if (oValor >= 60 && oValor < 10 + 60) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font6); oValor = oValor - 60; } // 60
            else if (oValor >= 70 && oValor < 10 + 70) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font7); oValor = oValor - 70; } // 70
            else if (oValor >= 80 && oValor < 10 + 80) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font8); oValor = oValor - 80; } // 80
            else if (oValor >= 90 && oValor < 10 + 90) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font9); oValor = oValor - 90; } // 90

            // --------- 

            if (oValor == 1) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 80, iPosY, iSize, iSize), font1); return; } // 1
            // Units for four-digit values at +80. Continuing 2048: the hundreds chain drew font0
            // at +40, then the tens chain took 40 and drew font4 at +60, leaving 8. The line for 8
            // draws font8 here, so the row reads 2, 0, 4, 8 at +20, +40, +60 and +80.
            if (oValor == 2) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 80, iPosY, iSize, iSize), font2); return; } // 2
            if (oValor == 3) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 80, iPosY, iSize, iSize), font3); return; } // 3
            // Units sit at +80 here, not +60, so the last digit of a four-digit number appears one
            // column right of where the last digit of a shorter number appears.
            if (oValor == 4) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 80, iPosY, iSize, iSize), font4); return; } // 4
            if (oValor == 5) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 80, iPosY, iSize, iSize), font5); return; } // 5
            // Example 1000: the thousands step draws 1 at +20. The zero branches then draw font0
            // at +40 and +60 without subtracting, and 0 reaches the zero test below, which draws
            // the last font0 at +80.
            if (oValor == 6) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 80, iPosY, iSize, iSize), font6); return; } // 6
            if (oValor == 7) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 80, iPosY, iSize, iSize), font7); return; } // 7
            if (oValor == 8) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 80, iPosY, iSize, iSize), font8); return; } // 8
            if (oValor == 9) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 80, iPosY, iSize, iSize), font9); return; } // 9
            // Every four-digit value returns at one of these ten tests, because the tens chain
            // always leaves 0 to 9.
            if (oValor == 0) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 80, iPosY, iSize, iSize), font0); return; } // 0

        } // if Values


        // [---------------------------------- TEN-THOUSAND NUMBERS -----------------------------] \\
        if (oValor >= 10000 && oValor < 100000) // Up to 99.999
        {
            // Ten-thousands digit for 10,000 to 99,999, drawn at +12. This block uses its own
            // columns, +12, +32, +52, +72 and +92. They are still 20 pixels apart but sit 8 pixels
            // left of the grid the other blocks use. All five places are else-if chains, so each
            // chain draws exactly one digit. Example 56,789: this chain draws font5 at +12 and
            // leaves 6,789.
            if (oValor < 10000) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 12, iPosY, iSize, iSize), font0); } // # 00
            else if (oValor >= 10000 && oValor < 10000 + 10000) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 12, iPosY, iSize, iSize), font1); oValor = oValor - 10000; } // # 10.000
            else if (oValor >= 20000 && oValor < 10000 + 20000) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 12, iPosY, iSize, iSize), font2); oValor = oValor - 20000; } // # 20.000
            else if (oValor >= 30000 && oValor < 10000 + 30000) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 12, iPosY, iSize, iSize), font3); oValor = oValor - 30000; } // # 30.000
            else if (oValor >= 40000 && oValor < 10000 + 40000) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 12, iPosY, iSize, iSize), font4); oValor = oValor - 40000; } // # 40.000
            else if (oValor >= 50000 && oValor < 10000 + 50000) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 12, iPosY, iSize, iSize), font5); oValor = oValor - 50000; } // # 50.000
            else if (oValor >= 60000 && oValor < 10000 + 60000) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 12, iPosY, iSize, iSize), font6); oValor = oValor - 60000; } // # 60.000
            else if (oValor >= 70000 && oValor < 10000 + 70000) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 12, iPosY, iSize, iSize), font7); oValor = oValor - 70000; } // # 70.000
            else if (oValor >= 80000 && oValor < 10000 + 80000) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 12, iPosY, iSize, iSize), font8); oValor = oValor - 80000; } // # 80.000
            else if (oValor >= 90000 && oValor < 10000 + 90000) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 12, iPosY, iSize, iSize), font9); oValor = oValor - 90000; } // # 90.000

            // ---------------


            if (oValor < 1000) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 32, iPosY, iSize, iSize), font0); } // # 00
            else if (oValor >= 1000 && oValor < 1000 + 1000) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 32, iPosY, iSize, iSize), font1); oValor = oValor - 1000; } // # 1.000
            else if (oValor >= 2000 && oValor < 1000 + 2000) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 32, iPosY, iSize, iSize), font2); oValor = oValor - 2000; } // # 2.000
            else if (oValor >= 3000 && oValor < 1000 + 3000) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 32, iPosY, iSize, iSize), font3); oValor = oValor - 3000; } // # 3.000
            else if (oValor >= 4000 && oValor < 1000 + 4000) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 32, iPosY, iSize, iSize), font4); oValor = oValor - 4000; } // # 4.000
            else if (oValor >= 5000 && oValor < 1000 + 5000) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 32, iPosY, iSize, iSize), font5); oValor = oValor - 5000; } // # 5.000
            else if (oValor >= 6000 && oValor < 1000 + 6000) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 32, iPosY, iSize, iSize), font6); oValor = oValor - 6000; } // # 6.000
            else if (oValor >= 7000 && oValor < 1000 + 7000) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 32, iPosY, iSize, iSize), font7); oValor = oValor - 7000; } // # 7.000
            else if (oValor >= 8000 && oValor < 1000 + 8000) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 32, iPosY, iSize, iSize), font8); oValor = oValor - 8000; } // # 8.000
            else if (oValor >= 9000 && oValor < 1000 + 9000) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 32, iPosY, iSize, iSize), font9); oValor = oValor - 9000; } // # 9.000

            // -------------------
            if (oValor < 100) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 52, iPosY, iSize, iSize), font0); } // # 00
            else if (oValor >= 100 && oValor < 100 + 100) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 52, iPosY, iSize, iSize), font1); oValor = oValor - 100; } // # 100
            else if (oValor >= 200 && oValor < 100 + 200) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 52, iPosY, iSize, iSize), font2); oValor = oValor - 200; } // # 200
            else if (oValor >= 300 && oValor < 100 + 300) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 52, iPosY, iSize, iSize), font3); oValor = oValor - 300; } // # 300
            else if (oValor >= 400 && oValor < 100 + 400) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 52, iPosY, iSize, iSize), font4); oValor = oValor - 400; } // # 400
            else if (oValor >= 500 && oValor < 100 + 500) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 52, iPosY, iSize, iSize), font5); oValor = oValor - 500; } // # 500
            else if (oValor >= 600 && oValor < 100 + 600) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 52, iPosY, iSize, iSize), font6); oValor = oValor - 600; } // # 600
            else if (oValor >= 700 && oValor < 100 + 700) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 52, iPosY, iSize, iSize), font7); oValor = oValor - 700; } // # 700
            else if (oValor >= 800 && oValor < 100 + 800) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 52, iPosY, iSize, iSize), font8); oValor = oValor - 800; } // # 800
            else if (oValor >= 900 && oValor < 100 + 900) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 52, iPosY, iSize, iSize), font9); oValor = oValor - 900; } // # 900

            // -------------------
            if (oValor < 10 * 1 + 0) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 72, iPosY, iSize, iSize), font0); } // # 00
            else if (oValor >= 10 && oValor < 10 + 10) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 72, iPosY, iSize, iSize), font1); oValor = oValor - 10; } // # 10
            else if (oValor >= 20 && oValor < 10 + 20) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 72, iPosY, iSize, iSize), font2); oValor = oValor - 20; } // # 20
            else if (oValor >= 30 && oValor < 10 + 30) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 72, iPosY, iSize, iSize), font3); oValor = oValor - 30; } // # 30
            else if (oValor >= 40 && oValor < 10 + 40) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 72, iPosY, iSize, iSize), font4); oValor = oValor - 40; } // # 40
            else if (oValor >= 50 && oValor < 10 + 50) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 72, iPosY, iSize, iSize), font5); oValor = oValor - 50; } // # 50
            else if (oValor >= 60 && oValor < 10 + 60) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 72, iPosY, iSize, iSize), font6); oValor = oValor - 60; } // # 60
            else if (oValor >= 70 && oValor < 10 + 70) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 72, iPosY, iSize, iSize), font7); oValor = oValor - 70; } // # 70
            else if (oValor >= 80 && oValor < 10 + 80) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 72, iPosY, iSize, iSize), font8); oValor = oValor - 80; } // # 80
            else if (oValor >= 90 && oValor < 10 + 90) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 72, iPosY, iSize, iSize), font9); oValor = oValor - 90; } // # 90

            // ---------

            if (oValor == 1) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 92, iPosY, iSize, iSize), font1); return; } // 1
            // Units for five-digit values at +92. Continuing 56,789: the thousands chain drew
            // font6 at +32 and left 789. The hundreds chain drew font7 at +52 and left 89, and the
            // tens chain drew font8 at +72 and left 9. The line for 9 then draws font9 here.
            if (oValor == 2) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 92, iPosY, iSize, iSize), font2); return; } // 2
            if (oValor == 3) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 92, iPosY, iSize, iSize), font3); return; } // 3
            // Example 10,004: the ten-thousands chain draws font1 at +12. The zero branches then
            // draw font0 at +32, +52 and +72 while the value stays 4, and the test for 4 draws
            // font4 at +92.
            if (oValor == 4) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 92, iPosY, iSize, iSize), font4); return; } // 4
            if (oValor == 5) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 92, iPosY, iSize, iSize), font5); return; } // 5
            if (oValor == 6) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 92, iPosY, iSize, iSize), font6); return; } // 6
            if (oValor == 7) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 92, iPosY, iSize, iSize), font7); return; } // 7
            // Each equality test here draws at +92 and returns, so the first match ends the call.
            if (oValor == 8) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 92, iPosY, iSize, iSize), font8); return; } // 8
            if (oValor == 9) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 92, iPosY, iSize, iSize), font9); return; } // 9
            // A units value of 0, as for 20,000 or 45,670, is drawn here as font0. Every
            // five-digit value returns somewhere in this run.
            if (oValor == 0) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 92, iPosY, iSize, iSize), font0); return; } // 0

        } // if Values

        // [---------------------------------- HUNDRED-THOUSAND NUMBERS -----------------------------] \\

        if (oValor >= 100000 && oValor < 1000000) // Up to 999.999
        {
            // Hundred-thousands digit for 100,000 to 999,999, drawn at +0, which is the leftmost
            // column any block uses and 170 pixels from the right edge. Six else-if chains follow,
            // at +0, +20, +40, +60, +80 and +100. Example 104,030: this chain draws font1 and
            // leaves 4,030.
            if (oValor < 100000) { GUI.DrawTexture(new Rect(Screen.width - iPosX, iPosY, iSize, iSize), font0); } // # 000
            else if (oValor >= 100000 && oValor < 100000 + 100000) { GUI.DrawTexture(new Rect(Screen.width - iPosX, iPosY, iSize, iSize), font1); oValor = oValor - 100000; } // # 100.000
            else if (oValor >= 200000 && oValor < 100000 + 200000) { GUI.DrawTexture(new Rect(Screen.width - iPosX, iPosY, iSize, iSize), font2); oValor = oValor - 200000; } // # 200.000
            else if (oValor >= 300000 && oValor < 100000 + 300000) { GUI.DrawTexture(new Rect(Screen.width - iPosX, iPosY, iSize, iSize), font3); oValor = oValor - 300000; } // # 300.000
            else if (oValor >= 400000 && oValor < 100000 + 400000) { GUI.DrawTexture(new Rect(Screen.width - iPosX, iPosY, iSize, iSize), font4); oValor = oValor - 400000; } // # 400.000
            else if (oValor >= 500000 && oValor < 100000 + 500000) { GUI.DrawTexture(new Rect(Screen.width - iPosX, iPosY, iSize, iSize), font5); oValor = oValor - 500000; } // # 500.000
            else if (oValor >= 600000 && oValor < 100000 + 600000) { GUI.DrawTexture(new Rect(Screen.width - iPosX, iPosY, iSize, iSize), font6); oValor = oValor - 600000; } // # 600.000
            else if (oValor >= 700000 && oValor < 100000 + 700000) { GUI.DrawTexture(new Rect(Screen.width - iPosX, iPosY, iSize, iSize), font7); oValor = oValor - 700000; } // # 700.000
            else if (oValor >= 800000 && oValor < 100000 + 800000) { GUI.DrawTexture(new Rect(Screen.width - iPosX, iPosY, iSize, iSize), font8); oValor = oValor - 800000; } // # 800.000
            else if (oValor >= 900000 && oValor < 100000 + 900000) { GUI.DrawTexture(new Rect(Screen.width - iPosX, iPosY, iSize, iSize), font9); oValor = oValor - 900000; } // # 900.000
            // ---------

            if (oValor < 10000) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 20, iPosY, iSize, iSize), font0); } // # 00
            else if (oValor >= 10000 && oValor < 10000 + 10000) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 20, iPosY, iSize, iSize), font1); oValor = oValor - 10000; } // # 10.000
            else if (oValor >= 20000 && oValor < 10000 + 20000) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 20, iPosY, iSize, iSize), font2); oValor = oValor - 20000; } // # 20.000
            else if (oValor >= 30000 && oValor < 10000 + 30000) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 20, iPosY, iSize, iSize), font3); oValor = oValor - 30000; } // # 30.000
            else if (oValor >= 40000 && oValor < 10000 + 40000) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 20, iPosY, iSize, iSize), font4); oValor = oValor - 40000; } // # 40.000
            else if (oValor >= 50000 && oValor < 10000 + 50000) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 20, iPosY, iSize, iSize), font5); oValor = oValor - 50000; } // # 50.000
            else if (oValor >= 60000 && oValor < 10000 + 60000) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 20, iPosY, iSize, iSize), font6); oValor = oValor - 60000; } // # 60.000
            else if (oValor >= 70000 && oValor < 10000 + 70000) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 20, iPosY, iSize, iSize), font7); oValor = oValor - 70000; } // # 70.000
            else if (oValor >= 80000 && oValor < 10000 + 80000) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 20, iPosY, iSize, iSize), font8); oValor = oValor - 80000; } // # 80.000
            else if (oValor >= 90000 && oValor < 10000 + 90000) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 20, iPosY, iSize, iSize), font9); oValor = oValor - 90000; } // # 90.000

            // Thousands digit at +40. Continuing 104,030: the ten-thousands chain saw 4,030, which
            // is below 10,000, and drew font0 at +20 without subtracting. Here the 4,000 branch
            // draws font4 and leaves 30.
            if (oValor < 1000) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 40, iPosY, iSize, iSize), font0); } // # 00
            else if (oValor >= 1000 && oValor < 1000 + 1000) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 40, iPosY, iSize, iSize), font1); oValor = oValor - 1000; } // # 1.000
            else if (oValor >= 2000 && oValor < 1000 + 2000) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 40, iPosY, iSize, iSize), font2); oValor = oValor - 2000; } // # 2.000
            else if (oValor >= 3000 && oValor < 1000 + 3000) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 40, iPosY, iSize, iSize), font3); oValor = oValor - 3000; } // # 3.000
            else if (oValor >= 4000 && oValor < 1000 + 4000) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 40, iPosY, iSize, iSize), font4); oValor = oValor - 4000; } // # 4.000
            else if (oValor >= 5000 && oValor < 1000 + 5000) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 40, iPosY, iSize, iSize), font5); oValor = oValor - 5000; } // # 5.000
            else if (oValor >= 6000 && oValor < 1000 + 6000) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 40, iPosY, iSize, iSize), font6); oValor = oValor - 6000; } // # 6.000
            else if (oValor >= 7000 && oValor < 1000 + 7000) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 40, iPosY, iSize, iSize), font7); oValor = oValor - 7000; } // # 7.000
            else if (oValor >= 8000 && oValor < 1000 + 8000) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 40, iPosY, iSize, iSize), font8); oValor = oValor - 8000; } // # 8.000
            else if (oValor >= 9000 && oValor < 1000 + 9000) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 40, iPosY, iSize, iSize), font9); oValor = oValor - 9000; } // # 9.000

            //  ------

            if (oValor < 100) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font0); } // # 00
            else if (oValor >= 100 && oValor < 100 + 100) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font1); oValor = oValor - 100; } // # 100
            else if (oValor >= 200 && oValor < 100 + 200) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font2); oValor = oValor - 200; } // # 200
            else if (oValor >= 300 && oValor < 100 + 300) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font3); oValor = oValor - 300; } // # 300
            else if (oValor >= 400 && oValor < 100 + 400) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font4); oValor = oValor - 400; } // # 400
            else if (oValor >= 500 && oValor < 100 + 500) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font5); oValor = oValor - 500; } // # 500
            else if (oValor >= 600 && oValor < 100 + 600) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font6); oValor = oValor - 600; } // # 600
            else if (oValor >= 700 && oValor < 100 + 700) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font7); oValor = oValor - 700; } // # 700
            else if (oValor >= 800 && oValor < 100 + 800) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font8); oValor = oValor - 800; } // # 800
            else if (oValor >= 900 && oValor < 100 + 900) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 60, iPosY, iSize, iSize), font9); oValor = oValor - 900; } // # 900


            // -------------------

            if (oValor < 10) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 80, iPosY, iSize, iSize), font0); } // # 00
            else if (oValor >= 10 && oValor < 10 + 10) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 80, iPosY, iSize, iSize), font1); oValor = oValor - 10; } // # 10
            else if (oValor >= 20 && oValor < 10 + 20) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 80, iPosY, iSize, iSize), font2); oValor = oValor - 20; } // # 20
            else if (oValor >= 30 && oValor < 10 + 30) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 80, iPosY, iSize, iSize), font3); oValor = oValor - 30; } // # 30
            else if (oValor >= 40 && oValor < 10 + 40) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 80, iPosY, iSize, iSize), font4); oValor = oValor - 40; } // # 40
            else if (oValor >= 50 && oValor < 10 + 50) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 80, iPosY, iSize, iSize), font5); oValor = oValor - 50; } // # 50
            else if (oValor >= 60 && oValor < 10 + 60) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 80, iPosY, iSize, iSize), font6); oValor = oValor - 60; } // # 60
            else if (oValor >= 70 && oValor < 10 + 70) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 80, iPosY, iSize, iSize), font7); oValor = oValor - 70; } // # 70
            else if (oValor >= 80 && oValor < 10 + 80) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 80, iPosY, iSize, iSize), font8); oValor = oValor - 80; } // # 80
            else if (oValor >= 90 && oValor < 10 + 90) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 80, iPosY, iSize, iSize), font9); oValor = oValor - 90; } // # 90

            // ---------

            if (oValor == 1) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 100, iPosY, iSize, iSize), font1); return; } // 1
            // Units for six-digit values at +100, the rightmost column of any block; this glyph
            // ends 42 pixels from the right edge of the window. Continuing 104,030: the hundreds
            // chain drew font0 at +60 and left 30, and the tens chain drew font3 at +80 and left
            // 0. The zero test at the end of this run draws font0 here, so the row reads 1, 0, 4,
            // 0, 3, 0.
            if (oValor == 2) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 100, iPosY, iSize, iSize), font2); return; } // 2
            if (oValor == 3) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 100, iPosY, iSize, iSize), font3); return; } // 3
            // Example 999,999: every chain takes its 9 branch and subtracts 900,000, then 90,000,
            // 9,000, 900 and 90. That leaves 9 for the last test in this run.
            if (oValor == 4) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 100, iPosY, iSize, iSize), font4); return; } // 4
            if (oValor == 5) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 100, iPosY, iSize, iSize), font5); return; } // 5
            if (oValor == 6) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 100, iPosY, iSize, iSize), font6); return; } // 6
            if (oValor == 7) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 100, iPosY, iSize, iSize), font7); return; } // 7
            // The units lines draw at +100 and return, so at most one of them draws per call.
            if (oValor == 8) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 100, iPosY, iSize, iSize), font8); return; } // 8
            if (oValor == 9) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 100, iPosY, iSize, iSize), font9); return; } // 9
            // Values of 1,000,000 and above pass no block's range test, so they reach the end of
            // the method without drawing anything. Negative values do the same.
            if (oValor == 0) { GUI.DrawTexture(new Rect(Screen.width - iPosX + 100, iPosY, iSize, iSize), font0); return; } // 0

        } // if Values
    } // End Print.

} // End Class

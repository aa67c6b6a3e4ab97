/*
 * Zoom steps with implicit values: Div8 is 0 through Div1 at 7, FitInWindow is 8, Mul1 is 9
 * through Mul8 at 16, Free is 17, and COUNT is 18, the number of states. Inserting a member
 * renumbers every later one.
 */
namespace LibImagePipeline
{
    public enum DisplayZoom_State
    {
        enDisplayZoom_State_Div8,
        enDisplayZoom_State_Div7,
        enDisplayZoom_State_Div6,
        enDisplayZoom_State_Div5,
        enDisplayZoom_State_Div4,
        enDisplayZoom_State_Div3,
        enDisplayZoom_State_Div2,
        enDisplayZoom_State_Div1,
        enDisplayZoom_State_FitInWindow,
        enDisplayZoom_State_Mul1,
        enDisplayZoom_State_Mul2,
        enDisplayZoom_State_Mul3,
        enDisplayZoom_State_Mul4,
        enDisplayZoom_State_Mul5,
        enDisplayZoom_State_Mul6,
        enDisplayZoom_State_Mul7,
        enDisplayZoom_State_Mul8,
        enDisplayZoom_State_Free,
        enDisplayZoom_State_COUNT
    }
}

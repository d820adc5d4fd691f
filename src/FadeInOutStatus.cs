using UnityEngine;
//status of FadeInOut GUI Animation
public enum FadeInOutStatus { In, Out, InOut, In_OutAfterCollision, InAfterCollision, OutAfterCollision, InOutAfterCollision }

/*
 * Resets the four animator flags on state entry so a value left set earlier cannot trigger a
 * transition from here.
 */
using UnityEngine;


//2016-05-10 挨打站立时，压制了2间的行为跳转，这个脚本用于过滤这个压制！

public class FightStandTT : StateMachineBehaviour {

	override public void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex){
		animator.SetBool("cross",false);
		animator.SetBool("next",false);
		animator.SetBool("continue",false);
		animator.SetBool("isRevive",false);
	}
}

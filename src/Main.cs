/*
 * Declares two Arbor state behaviours holding only public fields: one has a list of animation
 * entries, a transition link and an index, the other one animation entry, a sub-image switch and a
 * float.
 */
using System.Collections.Generic;
using UnityEngine;
using UniRx;
using Arbor;
using MELRERO.Animations.ApplicationBusinessRules;
using MELRERO.Animations.FrameworksAndDrivers.ArborExtension;
using MELRERO.Characters.ApplicationBusinessRules;

namespace MELRERO.Animations.Main
{
    public class PlaySequenceAnimation : StateBehaviour
	{
		public List<FlexibleAnimateInformation> _animateInformation;
		/// <summary>
		/// A StateLink is Arbor's handle for a transition from this state to another state.
		/// </summary>
		public StateLink endAnimationTransition;		
		public IAnimationUseCase _animationUseCase;
		public int _curAnimationNumber;
	}

	public class PlaySubAnimation : StateBehaviour
	{
				
		public FlexibleAnimateInformation _flexibleAnimateInformation;
		public IAnimationUseCase _animationUseCase;
		public ISubImageSwitch _subImageSwitch;			
		public float overDrive;
	}
}

/*
 * Adds an overridable per-tick enemy-search hook, empty here, to UnitController.
 */
using UnityEngine;

public class BattleController : UnitController {

	public BattleController() {
	}

	public virtual void FindEnemyUpdate(float deltaTime){
		
	}
}

using System.Collections.Generic;

namespace VELNELIN.CommonLib
{
    /// <summary>
    /// Base contract for a recipe; derived types decide storage, and every operation reports its
    /// outcome as a ResStatus rather than a thrown result.
    /// </summary>
    public abstract class RecipeBase
    {
        public abstract string RecipeName { get; set; }

        public abstract string RecipeID { get; set; }

        /// <summary>
        /// 로드 또는 세이브 시에 출력할 Information
        /// </summary>
        public abstract string[] RecipeItems { get; }

        /// <summary>
        /// Recipe 활성화 및 로드 시 사용
        /// </summary>
        /// <returns></returns>
        public abstract ResStatus LoadRecipe();

        /// <summary>
        /// Recipe 저장 시 사용
        /// </summary>
        /// <returns></returns>
        public abstract ResStatus SaveRecipe();

        /// <summary>
        /// Sub-recipes are themselves RecipeBase, so recipes can nest; duplicate or missing entries
        /// are left to each derived type.
        /// </summary>
        public abstract ResStatus AddSubRecipe(RecipeBase Recipe);

        public abstract ResStatus DeleteSubRecipe(RecipeBase Recipe);

        /// <summary>
        /// The caller supplies the list to be filled with this recipe's sub-recipes.
        /// </summary>
        public abstract ResStatus GetSubRecipe(List<RecipeBase> RecipeList);
    }
}

/*
 * Recolours a UI element with a vertical blend. ModifyVertices first scans every vertex for the
 * lowest and highest y. It then gives each vertex a colour between bottomColor and topColor by how
 * high it sits, and writes the edited vertex back into the list.
 */
#region Using Directives

using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

#endregion Using Directives

[AddComponentMenu("UI/Effects/Gradient")]
public class Gradient : BaseVertexEffect
{
    [SerializeField]
    private Color32 topColor = Color.white;
    [SerializeField]
    private Color32 bottomColor = Color.black;

    public override void ModifyVertices(List<UIVertex> vertexList)
    {
        if (!IsActive())
            return;

        int count = vertexList.Count;
        if (count > 0)
        {
            float bottomY, topY;
            int i;

            bottomY = vertexList[0].position.y;
            topY = vertexList[0].position.y;

            for (i = 1; i < count; i++)
            {
                float y = vertexList[i].position.y;
                if (y > topY)
                {
                    topY = y;
                }
                else if (y < bottomY)
                {
                    bottomY = y;
                }
            }

            float uiElementHeight = topY - bottomY;
            // A flat element has nothing to blend over: every vertex sits at bottomY and gets the
            // bottom colour.
            if (uiElementHeight == 0f)
            {
                uiElementHeight = 1f;
            }

            for (i = 0; i < count; i++)
            {
                UIVertex uiVertex = vertexList[i];
                // On an element spanning y 0 to 10, a vertex at y 5 gets t = 0.5, which is halfway
                // between the two colours.
                uiVertex.color = Color32.Lerp(bottomColor, topColor, (uiVertex.position.y - bottomY) / uiElementHeight);
                // UIVertex is a struct, so the edited copy must be stored back or the colour
                // change is lost.
                vertexList[i] = uiVertex;
            }
        }
    }
}

/*
 * Types out a UI Text one character per interval, and replays its existing text on enable when
 * enableRun is set.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class TextPrint : MonoBehaviour
{

    private Text m_text;
    public bool enableRun;
    public float interval = 0.05f;

    public void Awake()
    {
        m_text = gameObject.GetComponent<Text>();
    }

    public void OnEnable()
    {
        if (enableRun)
            if (m_text)
            {
                SetText(m_text.text);
            }
    }

    public void SetText(string str)
    {
        if (!m_text) return;
        // Coroutines cannot start on an inactive object, so the whole string is assigned at once.
        if (!this.gameObject.activeInHierarchy)
        {
            m_text.text = str;
            return;
        }
        // Cancels any reveal still running, so two reveals do not append into the same Text.
        StopAllCoroutines();
        StartCoroutine(PrintHandle(str));
    }

    IEnumerator PrintHandle(string str)
    {
        // Null or empty input leaves the current text unchanged.
        if (!string.IsNullOrEmpty(str) && str.Length >= 1)
        {
            m_text.text = string.Empty;
            if (interval == 0)
            {
                m_text.text = str;
                
                yield break;
            }
            int idx = 0;
            do
            {
                m_text.text += str[idx++];

                yield return new WaitForSeconds(interval);
            } while (idx < str.Length);
        }
    }

};

/*
 * Fades a renderer's materials between partly and fully opaque. Start keeps the first material
 * apart from the rest and, if needed, switches it to an alpha-cutout shader. Update then moves a 0
 * to 1 timer toward whichever end the flags set by StartExplosion or ShowMesh select. Objects with
 * no renderer material hide or show their children instead.
 */
using UnityEngine;

public class MatBreak : MonoBehaviour
{   
    public Material m_Mat;
    public Material[] MatList;
    public float m_fTime;
    float m_fDestruktionSpeed = 3.0f;
    bool _fadeOut = true;
    bool _fadeIn = false;
    public bool isCastle = false;

    void Start()
    {   
        if( GetComponent<Renderer>() != null )
        {   Material[] m = GetComponent<Renderer>().materials;
            m_Mat = m[0];
            if( m.Length > 1 )
            {   MatList = new Material[m.Length - 1];
                for( int i = 1; i < m.Length; i ++ )
                {   MatList[i - 1] = m[i];
                }
            }
        }
        if (m_Mat != null && !m_Mat.shader.name.Equals("ARPG/Transparent/Alpha_Cutout_Diffuse"))
        {
            m_Mat.shader = Shader.Find("ARPG/Transparent/Alpha_Cutout_Diffuse");
            m_Mat.color = Color.white;
            m_Mat.SetFloat("_Cutoff", 0.1f);
        }
        // The timer starts full and no fade runs until StartExplosion or ShowMesh sets a flag.
        _fadeOut = false;
        m_fTime = 1.0f;
    }
    
    void Update()
    {   if( _fadeOut == true )
        {   m_fTime -= Time.deltaTime * m_fDestruktionSpeed;
            if( m_fTime < 0.0f )
            {   m_fTime = 0.0f;
                _fadeOut = false;
                _fadeIn = false;
                SetAlpha( 0.0f );
            }
            else
            {   SetAlpha( m_fTime );
            }
        }   
        if( _fadeIn == true )
        {   m_fTime += Time.deltaTime * m_fDestruktionSpeed;
            if( m_fTime > 1.0f )
            {   m_fTime = 1.0f;
                _fadeOut = false;
                _fadeIn = false;
                SetAlpha( 1.0f );
            }   else {
                SetAlpha( m_fTime );
            }
        }
    }
    
    void  SetAlpha(float alpha)
    {
        if( m_Mat != null )
        {   Color m = m_Mat.color;
            // Maps 0 to 1 onto 0.25 to 1: for example, 0 gives 0.25 and 0.5 gives 0.625.
            m.a = alpha * 0.75f + 0.25f;
            m_Mat.color = m;
        }
        if( MatList != null)
        {   
            for( int i = 0; i < MatList.Length; i ++ )
            {   Color m = MatList[i].color;
                m.a = alpha * 0.75f + 0.25f;
                MatList[i].color = m;       
            }
        }
    }

    public void StartExplosion()
    {
        _fadeOut = true;
        _fadeIn = false;
        // With no material to fade, the children are hidden outright.
        if( m_Mat == null )
        {
            foreach( Transform tsfChild in gameObject.transform )
                tsfChild.gameObject.SetActive( false );
        }
    }

    public void ShowMesh()
    {
        _fadeOut = false;
        _fadeIn = true;
        if( m_Mat != null )
        {
            // Applies the current timer at once, before Update begins raising it.
            SetAlpha( m_fTime );
        }
        else
        {
            foreach( Transform tsfChild in gameObject.transform )
                tsfChild.gameObject.SetActive( true );
        }
    }
}

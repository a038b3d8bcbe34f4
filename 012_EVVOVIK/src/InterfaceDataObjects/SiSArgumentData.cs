/*
 * Holds one argument value together with a flag that says whether the value is a resource key or
 * plain text.
 */
using System;
using System.Xml.Serialization;


namespace VelleVan.Consts
{
  [Serializable]
  public class SiSArgumentData
  {
    public string m_sValue;
    public Boolean m_bIsResourceKey;

    public SiSArgumentData()
    {
      // The value starts as the "##ignore##" marker instead of null or empty, and the flag starts
      // false.
      m_sValue = "##ignore##";
      m_bIsResourceKey = false;
    }

    /// <returns>A <see cref="T:System.String" /> that represents the current <see cref="T:System.Object" />.</returns>
    public override string ToString()
    {
      // Shows both fields, for example "SiSArgumentData: abc, IsResourceKey=False".
      return string.Format("SiSArgumentData: {0}, IsResourceKey={1}", m_sValue, m_bIsResourceKey);
    }
  }
}

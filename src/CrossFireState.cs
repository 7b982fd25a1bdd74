/// <summary>
/// Two-value flag where NO_CrossFire is 0 and CrossFire is 1.
/// </summary>
public enum CrossFireState {
	NO_CrossFire = 0,
    CrossFire = 1
}

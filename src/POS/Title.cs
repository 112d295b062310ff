/*
 * Values start at 1, so default(Title), 0, matches no member; None is 12.
 */
namespace CALRETEC.macX.Interfaces.POS
{
	public enum Title
	{
		Firma = 1, 
		Verein = 2,         
		Schule = 3,         
		Kindergarten = 4,   
		Familie = 5,        
		Herr = 6,           
		Frau = 7,           
		Doktor = 8,         
		Professor = 9,      
		Pfarrer = 10,       
		Hotel = 11,         
		None = 12,          
	}     
}

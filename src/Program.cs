/*
 * Repeatedly reads an integer n and prints, for each k from 1 to n, the running sum 1+…+k divided
 * by n and the sum itself, until q or end of input.
 */
using System;

namespace ConsoleApp1
{
    class Program
    {
        static void Main(string[] args)
        {
            while (true)
            {

                
                    Console.WriteLine("Lütfen birinci sayıyı giriniz. Çıkmak q tuşuna basınız");
                    // End of input gives null, which becomes q so the loop exits.
                    string birinciSayi = Console.ReadLine() ?? "q";
                    if(birinciSayi=="q")
                    {
                        break;
                    }
                    int sayilarinToplami = 0;
                    // Non-numeric input re-prompts; zero or negative n prints nothing.
                    if(!int.TryParse(birinciSayi, out _))
                    {
                        continue;
                    }
                    for (int counter = 1; counter <= Convert.ToInt32(birinciSayi); counter++)
                    {
                        sayilarinToplami += counter;
                        // Divides by n, not k, so only the last line is the mean: n=4 ends with
                        // 2.5 and 10.
                        Console.WriteLine("Girdiğiniz sayıların arasındaki sayıların ortalaması: " + (sayilarinToplami / Convert.ToDouble(birinciSayi)).ToString());
                        Console.WriteLine("Girdiğiniz sayılar arasındaki sayıların toplamı: " + sayilarinToplami.ToString());
                        
                }
                
                
            }
        }
    }
}

/*
 * Keeps businesses in an in-memory list seeded with two entries, and offers lookup by id, the full
 * list and a save that only writes Notes.
 */
using System.Collections.Generic;
using System.Linq;

namespace MvcApplication2.Controllers
{
    public class Business
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
    }

    public class BusinessRepository
    {
        private readonly List<Business> _businesses;

        public BusinessRepository()
        {
            _businesses = new List<Business>();
            _businesses.Add(new Business() { Id = 1, Name = "A", Notes = "test" });
            _businesses.Add(new Business() { Id = 2, Name = "B", Notes = "test2" });
        }

        public Business GetBusiness(int id)
        {
            // If no Id matches, a new Business with default values is returned instead of null, so
            // a lookup for id 3 yields Id 0 with null Name and Notes.
            var business = new Business();
            foreach (var match in _businesses.Where(b => b.Id == id)) {
                business = match;
                break;
            }

            return business;
        }

        public List<Business> GetBusinesses()
        {
            // The live list is returned, so changes to its items change the repository's state.
            return _businesses;
        }

        public void SaveBusiness(Business business)
        {
            // Writes the fixed text "saved" to each stored entry with a matching Id, not the
            // incoming Notes. An unknown Id changes nothing.
            foreach (var match in _businesses.Where(b => b.Id == business.Id)) {
                match.Notes = "saved";
            }
        }
    }
}

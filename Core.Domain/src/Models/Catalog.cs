/*
 * Splits a flat content list into sections by page number and walks them with a forward-only
 * cursor that starts at section 1. The distinct page numbers, in order of first appearance, are
 * matched by position to the page list, which supplies each section's title and ad. The current
 * section's items stay cached until NextSection moves on.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Core.Domain.Models
{
    public class Catalog
    {
        private readonly IList<Content> _contents;
        private readonly IList<CatalogPage> _pages;
        private readonly int[] _pageNos;
        private int _currentPage;
        private Content[] _currentPageContents;

        public CatalogType CatalogType { get; private set; }
        public string ETag { get; private set; }
        public int NoOfSections { get; private set; }
        public int PageItemCount { get; private set; }

        public Catalog(IList<Content> contents, CatalogType catalogType, string eTag, IList<CatalogPage> pages)
        {
            _contents = contents;
            _pages = pages;
            CatalogType = catalogType;
            ETag = eTag;
            _currentPage = 1;
            _pageNos = _contents.Select(x => x.Page).Distinct().ToArray();
            // When contents are present, each distinct page number needs exactly one page entry;
            // with no contents, at most one page is allowed.
            if (_contents.Count != 0 && pages.Count != _pageNos.Length)
            {
                throw new InvalidOperationException("Page count and content group by page count does not match");
            }
            if(_contents.Count == 0 && pages.Count > 1)
            {
                throw new InvalidOperationException("Catalog with No contents cannot have more than 1 pages");
            }
            for (var i = 0; i < _pages.Count; i++)
            {
                var p = _pages[i];
                // An ad index may run from 0 to the section's item count inclusive: with 5 items,
                // 5 is kept and 6 or -1 become NoAd. This changes the caller's Advert objects in
                // place.
                if (p.Ad.PlacementIndex < 0 || p.Ad.PlacementIndex > _contents.Count(x => x.Page == _pageNos[i]))
                {
                    p.Ad.Type = AdType.NoAd;
                }
                // An empty catalog keeps its single page but never shows that page's ad.
                if (_contents.Count == 0)
                {
                    p.Ad.Type = AdType.NoAd;
                }
            }
            NoOfSections = _pageNos.Length;
            PageItemCount = ContentItems.Length;
        }

        public bool NextSection()
        {
            if (_currentPage < NoOfSections)
            {
                _currentPage++;
                _currentPageContents = null;
                PageItemCount = ContentItems.Length;
                return true;
            }
            return false;
        }
        public string CurrentSectionName
        {
            get
            {
                if (_pageNos.Length == 0)
                {
                    return "";
                }
                return _pages[_currentPage - 1].Title;
            }
        }
        public Content[] ContentItems => _currentPageContents ?? (_currentPageContents = _contents.Where(x => x.Page == _pageNos[_currentPage - 1]).ToArray());
        public Content[] AllContents => _contents.ToArray();
        public CatalogPage[] Pages => _pages.ToArray();
        public Content this[int position] => ContentItems[position];

        public CatalogPage CurrentPage
        {
            get
            {
                // With no contents but one page, this still returns that page, while
                // CurrentSectionName returns an empty string.
                if(_pages?.Count == 0)
                {
                    return null;
                }
                return _pages?[_currentPage - 1];
            }
        }

        public Catalog Clone()
        {
            // The copy restarts at section 1 and shares the page objects and content items with
            // this catalog; only the content list is new.
            return new Catalog(_contents.ToArray(), CatalogType, ETag, _pages);
        }
    }
}
